/*
 * Maps the Newstype table to an entity that the LINQ to SQL context can track and relate to other
 * rows. Each column setter raises property-changing and property-changed notifications around the
 * assignment, which the context uses to record original values for updates. Two entity sets hold
 * the Navigation and News rows that point at this type. Their attach and detach callbacks keep the
 * reverse reference on each child in step when children are added or removed.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Newstype")]
	public partial class Newstype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every changing notification,
		/// so no new event argument is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TypeID;
		
		private string _TypeName;
		
		private int _ParentsID;
		
		private System.Nullable<int> _Depth;
		
		/// <summary>
		/// Holds Navigation rows whose TypeID equals this TypeID. The set is loaded from the
		/// database when first enumerated.
		/// </summary>
		private EntitySet<Navigation> _Navigation;
		
		private EntitySet<News> _News;
		
		#region 可扩充性方法定义
    /// <summary>
    /// These are partial methods. If no other part of the class implements them, the compiler
    /// removes their calls, so they cost nothing unless implemented.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnTypeIDChanging(int value);
    partial void OnTypeIDChanged();
    partial void OnTypeNameChanging(string value);
    partial void OnTypeNameChanged();
    partial void OnParentsIDChanging(int value);
    partial void OnParentsIDChanged();
    partial void OnDepthChanging(System.Nullable<int> value);
    partial void OnDepthChanged();
    #endregion
		
		public Newstype()
		{
			// The callbacks passed here run whenever an entity is added to or removed from the
			// set. This keeps the child's back-reference consistent with the collection. OnCreated
			// runs last so that any hook sees fully built sets.
			this._Navigation = new EntitySet<Navigation>(new Action<Navigation>(this.attach_Navigation), new Action<Navigation>(this.detach_Navigation));
			this._News = new EntitySet<News>(new Action<News>(this.attach_News), new Action<News>(this.detach_News));
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value. With AutoSync on insert, the new key is read
		/// back into _TypeID after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				// The equality check means that assigning the current value raises no events and
				// marks nothing as changed. The changing notification comes before the assignment
				// so that the context can capture the old value first.
				if ((this._TypeID != value))
				{
					this.OnTypeIDChanging(value);
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
					this.OnTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this.OnTypeNameChanging(value);
					this.SendPropertyChanging();
					this._TypeName = value;
					this.SendPropertyChanged("TypeName");
					this.OnTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentsID", DbType="Int NOT NULL")]
		public int ParentsID
		{
			get
			{
				return this._ParentsID;
			}
			set
			{
				if ((this._ParentsID != value))
				{
					this.OnParentsIDChanging(value);
					this.SendPropertyChanging();
					this._ParentsID = value;
					this.SendPropertyChanged("ParentsID");
					this.OnParentsIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Depth", DbType="Int")]
		public System.Nullable<int> Depth
		{
			get
			{
				return this._Depth;
			}
			set
			{
				// Comparison is on nullable ints, so changing between null and any number counts
				// as a change, while null to null does not.
				if ((this._Depth != value))
				{
					this.OnDepthChanging(value);
					this.SendPropertyChanging();
					this._Depth = value;
					this.SendPropertyChanged("Depth");
					this.OnDepthChanged();
				}
			}
		}

		#region Associations
		/// <summary>
		/// OtherKey names the column on Navigation that holds this type's TypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Newstype_Navigation", Storage="_Navigation", OtherKey="TypeID")]
		public EntitySet<Navigation> Navigation
		{
			get
			{
				return this._Navigation;
			}
			set
			{
				// Assign replaces the set's contents with the given entities. Added and removed
				// entities pass through the attach and detach callbacks.
				this._Navigation.Assign(value);
			}
		}

		/// <summary>
		/// Links to News rows through their NewsType column, the same value that the repository's
		/// list queries compare against.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Newstype_News", Storage="_News", OtherKey="NewsType")]
		public EntitySet<News> News
		{
			get
			{
				return this._News;
			}
			set
			{
				this._News.Assign(value);
			}
		}
		#endregion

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

		/// <summary>
		/// Raising the changing event on the parent before the child is re-pointed lets the context
		/// record the association change.
		/// </summary>
		private void attach_Navigation(Navigation entity)
		{
			this.SendPropertyChanging();
			entity.Newstype = this;
		}

		private void detach_Navigation(Navigation entity)
		{
			this.SendPropertyChanging();
			entity.Newstype = null;
		}

		/// <summary>
		/// The News entity exposes its reference to this type as Newstype1, and that property is
		/// the one assigned here.
		/// </summary>
		private void attach_News(News entity)
		{
			this.SendPropertyChanging();
			entity.Newstype1 = this;
		}

		private void detach_News(News entity)
		{
			this.SendPropertyChanging();
			entity.Newstype1 = null;
		}
	}
}
