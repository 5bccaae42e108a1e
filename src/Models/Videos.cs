/*
 * Maps dbo.Videos for LINQ to SQL with six columns: identity key VideoID, a required title of up
 * to 100 characters, an integer Type, an optional creation time, an optional Counts number and a
 * required Pubstate flag. All six setters share one pattern. An equal value returns at once.
 * Otherwise the Changing hook runs, PropertyChanging is raised with the shared empty-name
 * arguments, the field is stored, PropertyChanged carries the property name, and the Changed hook
 * runs last.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Videos")]
	public partial class Videos : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _VideoID;
		
		private string _Title;
		
		/// <summary>
		/// A plain integer; this class maps no association on it, so nothing here ties it to a
		/// VideoType row.
		/// </summary>
		private int _Type;
		
		private System.Nullable<System.DateTime> _Created;
		
		private System.Nullable<int> _Counts;
		
		private bool _Pubstate;
		
		#region 可扩充性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnVideoIDChanging(int value);
    partial void OnVideoIDChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnTypeChanging(int value);
    partial void OnTypeChanged();
    partial void OnCreatedChanging(System.Nullable<System.DateTime> value);
    partial void OnCreatedChanged();
    partial void OnCountsChanging(System.Nullable<int> value);
    partial void OnCountsChanged();
    partial void OnPubstateChanging(bool value);
    partial void OnPubstateChanged();
    #endregion
		
		public Videos()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Generated by the database; AutoSync.OnInsert writes the new identity back into _VideoID
		/// after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VideoID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int VideoID
		{
			get
			{
				return this._VideoID;
			}
			set
			{
				if ((this._VideoID != value))
				{
					this.OnVideoIDChanging(value);
					this.SendPropertyChanging();
					this._VideoID = value;
					this.SendPropertyChanged("VideoID");
					this.OnVideoIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks Title as required to LINQ to SQL; the 100-character limit is
		/// checked only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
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
				// The lifted != on nullable values treats two nulls as equal and null as different
				// from any date, so clearing an already empty Created raises nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counts", DbType="Int")]
		public System.Nullable<int> Counts
		{
			get
			{
				return this._Counts;
			}
			set
			{
				// Worked case: with _Counts null, assigning null raises no events, while assigning
				// 0 does, because null and 0 differ for Nullable<int>.
				if ((this._Counts != value))
				{
					this.OnCountsChanging(value);
					this.SendPropertyChanging();
					this._Counts = value;
					this.SendPropertyChanged("Counts");
					this.OnCountsChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so a new object starts with false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pubstate", DbType="Bit NOT NULL")]
		public bool Pubstate
		{
			get
			{
				return this._Pubstate;
			}
			set
			{
				if ((this._Pubstate != value))
				{
					this.OnPubstateChanging(value);
					this.SendPropertyChanging();
					this._Pubstate = value;
					this.SendPropertyChanged("Pubstate");
					this.OnPubstateChanged();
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
