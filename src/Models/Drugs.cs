/*
 * LINQ to SQL entity for dbo.Drugs: an identity key, a required name, a short index text, an
 * optional creation time and two required bit flags. Every property setter runs the same sequence
 * (compare, per-property Changing hook, PropertyChanging, store, PropertyChanged with the property
 * name, Changed hook) and skips all of it when the new value equals the old. The two events let a
 * DataContext track which rows and columns have changed.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Drugs")]
	public partial class Drugs : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DrugID;
		
		private string _DrugName;
		
		private string _DrugIndex;
		
		private System.Nullable<System.DateTime> _Created;
		
		private bool _Pubstate;
		
		private bool _Indexbool;
		
		#region 可扩充性方法定义
    /// <summary>
    /// Extension points; under C# rules any partial method with no implementing declaration is
    /// removed together with every call to it.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnDrugIDChanging(int value);
    partial void OnDrugIDChanged();
    partial void OnDrugNameChanging(string value);
    partial void OnDrugNameChanged();
    partial void OnDrugIndexChanging(string value);
    partial void OnDrugIndexChanged();
    partial void OnCreatedChanging(System.Nullable<System.DateTime> value);
    partial void OnCreatedChanged();
    partial void OnPubstateChanging(bool value);
    partial void OnPubstateChanged();
    partial void OnIndexboolChanging(bool value);
    partial void OnIndexboolChanged();
    #endregion
		
		public Drugs()
		{
			// OnCreated runs at the end of every construction, so an implementation can set
			// starting values for each instance.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DrugID
		{
			get
			{
				return this._DrugID;
			}
			set
			{
				// An equal value returns early, so no hook runs and no event reaches a listening
				// DataContext.
				if ((this._DrugID != value))
				{
					this.OnDrugIDChanging(value);
					this.SendPropertyChanging();
					this._DrugID = value;
					this.SendPropertyChanged("DrugID");
					this.OnDrugIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DrugName
		{
			get
			{
				return this._DrugName;
			}
			set
			{
				// String != compares by value, so assigning an equal text held in a different
				// string instance raises nothing.
				if ((this._DrugName != value))
				{
					this.OnDrugNameChanging(value);
					this.SendPropertyChanging();
					this._DrugName = value;
					this.SendPropertyChanged("DrugName");
					this.OnDrugNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(10) size is declared only in the mapping; the setter itself does not check
		/// the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugIndex", DbType="NVarChar(10)")]
		public string DrugIndex
		{
			get
			{
				return this._DrugIndex;
			}
			set
			{
				if ((this._DrugIndex != value))
				{
					this.OnDrugIndexChanging(value);
					this.SendPropertyChanging();
					this._DrugIndex = value;
					this.SendPropertyChanged("DrugIndex");
					this.OnDrugIndexChanged();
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
				// Lifted nullable comparison: two nulls are equal, while null against a date is a
				// change, so clearing a set date raises both events.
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
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new instance holds false here until it is set.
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
		/// Raised before the field is written, with the shared empty-name args rather than the name
		/// of the property.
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
			// Raised after the store with the exact property name, which lets listeners tell which
			// column changed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
