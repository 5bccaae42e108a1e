/*
 * LINQ to SQL entity for the dbo.AskLink table, mapping only its identity key AskID. Setting AskID
 * runs the partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and runs the Changed hook, so a DataContext listening to the events sees the
 * change; assigning the value it already holds does nothing.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AskLink")]
	public partial class AskLink : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent on every PropertyChanging raise,
		/// so no new args object is built per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AskID;
		
		#region 可扩充性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAskIDChanging(int value);
    partial void OnAskIDChanged();
    #endregion
		
		public AskLink()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the key and LINQ to SQL
		/// reads it back into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AskID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AskID
		{
			get
			{
				return this._AskID;
			}
			set
			{
				if ((this._AskID != value))
				{
					this.OnAskIDChanging(value);
					this.SendPropertyChanging();
					this._AskID = value;
					this.SendPropertyChanged("AskID");
					this.OnAskIDChanged();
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
