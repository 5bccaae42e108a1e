/*
 * LINQ to SQL entity for dbo.Photos: an identity key, a required title, a small image path, a
 * summary, an optional creation time and two required flags. Each setter compares first and, on a
 * real change, runs the per-property Changing hook, raises PropertyChanging, stores, raises
 * PropertyChanged with the property name and runs the Changed hook. PhotoRepository filters and
 * orders on Pubstate, Indexbool and Created.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Photos")]
	public partial class Photos : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name args instance is reused for all PropertyChanging raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PhotoID;
		
		private string _Title;
		
		private string _Smallimg;
		
		private string _Summary;
		
		private System.Nullable<System.DateTime> _Created;
		
		private bool _Pubstate;
		
		private bool _Indexbool;
		
		#region 可扩充性方法定义
    /// <summary>
    /// Extension hooks; under C# rules any that no other part of the class implements disappear
    /// along with their calls.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnPhotoIDChanging(int value);
    partial void OnPhotoIDChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnSmallimgChanging(string value);
    partial void OnSmallimgChanged();
    partial void OnSummaryChanging(string value);
    partial void OnSummaryChanged();
    partial void OnCreatedChanging(System.Nullable<System.DateTime> value);
    partial void OnCreatedChanged();
    partial void OnPubstateChanging(bool value);
    partial void OnPubstateChanged();
    partial void OnIndexboolChanging(bool value);
    partial void OnIndexboolChanged();
    #endregion
		
		public Photos()
		{
			// Runs at the end of every construction, the place for an implementation to set
			// starting values.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads it back after the
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PhotoID
		{
			get
			{
				return this._PhotoID;
			}
			set
			{
				// An equal value returns early, so no hooks run and no events are raised.
				if ((this._PhotoID != value))
				{
					this.OnPhotoIDChanging(value);
					this.SendPropertyChanging();
					this._PhotoID = value;
					this.SendPropertyChanged("PhotoID");
					this.OnPhotoIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column; the setter itself accepts any string,
		/// including null.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Smallimg", DbType="NVarChar(200)")]
		public string Smallimg
		{
			get
			{
				return this._Smallimg;
			}
			set
			{
				if ((this._Smallimg != value))
				{
					this.OnSmallimgChanging(value);
					this.SendPropertyChanging();
					this._Smallimg = value;
					this.SendPropertyChanged("Smallimg");
					this.OnSmallimgChanged();
				}
			}
		}
		
		/// <summary>
		/// The 500-character limit lives only in the mapping; the setter does not check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary", DbType="NVarChar(500)")]
		public string Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				if ((this._Summary != value))
				{
					this.OnSummaryChanging(value);
					this.SendPropertyChanging();
					this._Summary = value;
					this.SendPropertyChanged("Summary");
					this.OnSummaryChanged();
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
				// Two nulls compare equal, while null against a date is a change, so clearing a
				// set time raises both events.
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
		
		/// <summary>
		/// PhotoRepository combines this flag with Pubstate: true picks the single top photo, false
		/// the list of ten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indexbool", DbType="Bit NOT NULL")]
		public bool Indexbool
		{
			get
			{
				return this._Indexbool;
			}
			set
			{
				if ((this._Indexbool != value))
				{
					this.OnIndexboolChanging(value);
					this.SendPropertyChanging();
					this._Indexbool = value;
					this.SendPropertyChanged("Indexbool");
					this.OnIndexboolChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the store so a listening DataContext can record the entity as changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Carries the property name, which tells listeners which column changed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
