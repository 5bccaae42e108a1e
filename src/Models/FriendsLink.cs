/*
 * LINQ to SQL entity for dbo.FriendsLink with a single mapped column, the identity key LinkID. Its
 * setter calls the Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with "LinkID" and calls the Changed hook, and it returns without any of this
 * when the value is unchanged.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FriendsLink")]
	public partial class FriendsLink : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static args object with an empty property name is reused by every
		/// PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LinkID;
		
		#region 可扩充性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnLinkIDChanging(int value);
    partial void OnLinkIDChanged();
    #endregion
		
		public FriendsLink()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity value; AutoSync.OnInsert copies it back into the
		/// object once the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LinkID
		{
			get
			{
				return this._LinkID;
			}
			set
			{
				if ((this._LinkID != value))
				{
					this.OnLinkIDChanging(value);
					this.SendPropertyChanging();
					this._LinkID = value;
					this.SendPropertyChanged("LinkID");
					this.OnLinkIDChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
