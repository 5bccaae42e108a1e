/*
 * Maps one row of the dbo.Talks table for LINQ to SQL: an identity key, a NewsID number, required
 * text of up to 500 characters and an optional creation time. Each setter does nothing when the
 * new value equals the stored one. Otherwise it calls the Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name and calls the Changed hook, in
 * that order. A listener on PropertyChanging therefore hears of an edit before the field changes.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Talks")]
	public partial class Talks : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is shared by every Talks object and every raise of PropertyChanging,
		/// so listeners learn only that something will change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TalkID;
		
		private int _NewsID;
		
		private string _Content;
		
		private System.Nullable<System.DateTime> _Created;
		
		#region 可扩充性方法定义
    /// <summary>
    /// Partial methods that no other part of the class implements are removed together with their
    /// calls, so these hooks cost nothing until such a part defines them.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnTalkIDChanging(int value);
    partial void OnTalkIDChanged();
    partial void OnNewsIDChanging(int value);
    partial void OnNewsIDChanged();
    partial void OnContentChanging(string value);
    partial void OnContentChanged();
    partial void OnCreatedChanging(System.Nullable<System.DateTime> value);
    partial void OnCreatedChanged();
    #endregion
		
		public Talks()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated leaves the value to the database, and AutoSync.OnInsert makes LINQ to SQL
		/// read the new identity back into _TalkID after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalkID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TalkID
		{
			get
			{
				return this._TalkID;
			}
			set
			{
				if ((this._TalkID != value))
				{
					this.OnTalkIDChanging(value);
					this.SendPropertyChanging();
					this._TalkID = value;
					this.SendPropertyChanged("TalkID");
					this.OnTalkIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewsID", DbType="Int NOT NULL")]
		public int NewsID
		{
			get
			{
				return this._NewsID;
			}
			set
			{
				if ((this._NewsID != value))
				{
					this.OnNewsIDChanging(value);
					this.SendPropertyChanging();
					this._NewsID = value;
					this.SendPropertyChanged("NewsID");
					this.OnNewsIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required to LINQ to SQL; the 500-character limit is
		/// left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this.OnContentChanging(value);
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
					this.OnContentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime")]
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.OnCreatedChanging(value);
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
					this.OnCreatedChanged();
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
