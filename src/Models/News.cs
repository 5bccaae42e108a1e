/*
 * LINQ to SQL entity for dbo.News: a title, intro, NText body, creation time, nullable count and
 * two flags, plus a NewsType key linking to a Newstype row through the Newstype1 association. Key
 * and parent stay in step: NewsType can be set directly only while Newstype1 has not been loaded
 * or assigned, and setting Newstype1 moves this row between the parents' News collections and
 * copies the parent's TypeID into NewsType. Scalar setters run the Changing hook,
 * PropertyChanging, the store, PropertyChanged and the Changed hook, and do nothing when the value
 * is equal.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.News")]
	public partial class News : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise; the empty name means that event does not say
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NewsID;
		
		private string _NewsTitle;
		
		private int _NewsType;
		
		private string _Newsintro;
		
		private string _NewsContent;
		
		private System.Nullable<System.DateTime> _Created;
		
		private System.Nullable<int> _Counts;
		
		private bool _Pubstates;
		
		private bool _Introbool;
		
		/// <summary>
		/// Holds the parent Newstype row matched on NewsType = TypeID, and records whether it has
		/// been loaded or assigned.
		/// </summary>
		private EntityRef<Newstype> _Newstype1;
		
		#region 可扩充性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnNewsIDChanging(int value);
    partial void OnNewsIDChanged();
    partial void OnNewsTitleChanging(string value);
    partial void OnNewsTitleChanged();
    partial void OnNewsTypeChanging(int value);
    partial void OnNewsTypeChanged();
    partial void OnNewsintroChanging(string value);
    partial void OnNewsintroChanged();
    partial void OnNewsContentChanging(string value);
    partial void OnNewsContentChanged();
    partial void OnCreatedChanging(System.Nullable<System.DateTime> value);
    partial void OnCreatedChanged();
    partial void OnCountsChanging(System.Nullable<int> value);
    partial void OnCountsChanged();
    partial void OnPubstatesChanging(bool value);
    partial void OnPubstatesChanged();
    partial void OnIntroboolChanging(bool value);
    partial void OnIntroboolChanged();
    #endregion
		
		public News()
		{
			// Starts the association empty, so the NewsType setter stays usable until a parent is
			// fetched or set.
			this._Newstype1 = default(EntityRef<Newstype>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewsID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewsTitle", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NewsTitle
		{
			get
			{
				return this._NewsTitle;
			}
			set
			{
				if ((this._NewsTitle != value))
				{
					this.OnNewsTitleChanging(value);
					this.SendPropertyChanging();
					this._NewsTitle = value;
					this.SendPropertyChanged("NewsTitle");
					this.OnNewsTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewsType", DbType="Int NOT NULL")]
		public int NewsType
		{
			get
			{
				return this._NewsType;
			}
			set
			{
				if ((this._NewsType != value))
				{
					// With the parent already loaded or assigned, a direct key change would leave
					// NewsType and Newstype1 naming different rows, so it throws; set Newstype1
					// instead, which updates the key itself.
					if (this._Newstype1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNewsTypeChanging(value);
					this.SendPropertyChanging();
					this._NewsType = value;
					this.SendPropertyChanged("NewsType");
					this.OnNewsTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Newsintro", DbType="NVarChar(500)")]
		public string Newsintro
		{
			get
			{
				return this._Newsintro;
			}
			set
			{
				if ((this._Newsintro != value))
				{
					this.OnNewsintroChanging(value);
					this.SendPropertyChanging();
					this._Newsintro = value;
					this.SendPropertyChanged("Newsintro");
					this.OnNewsintroChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check on
		/// update, so a concurrent change to the body alone is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewsContent", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string NewsContent
		{
			get
			{
				return this._NewsContent;
			}
			set
			{
				if ((this._NewsContent != value))
				{
					this.OnNewsContentChanging(value);
					this.SendPropertyChanging();
					this._NewsContent = value;
					this.SendPropertyChanged("NewsContent");
					this.OnNewsContentChanged();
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
		
		/// <summary>
		/// Null and 0 are distinct values here; under lifted comparison null != 0 is true, so
		/// moving between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counts", DbType="Int")]
		public System.Nullable<int> Counts
		{
			get
			{
				return this._Counts;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pubstates", DbType="Bit NOT NULL")]
		public bool Pubstates
		{
			get
			{
				return this._Pubstates;
			}
			set
			{
				if ((this._Pubstates != value))
				{
					this.OnPubstatesChanging(value);
					this.SendPropertyChanging();
					this._Pubstates = value;
					this.SendPropertyChanged("Pubstates");
					this.OnPubstatesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Introbool", DbType="Bit NOT NULL")]
		public bool Introbool
		{
			get
			{
				return this._Introbool;
			}
			set
			{
				if ((this._Introbool != value))
				{
					this.OnIntroboolChanging(value);
					this.SendPropertyChanging();
					this._Introbool = value;
					this.SendPropertyChanged("Introbool");
					this.OnIntroboolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Newstype_News", Storage="_Newstype1", ThisKey="NewsType", OtherKey="TypeID", IsForeignKey=true)]
		public Newstype Newstype1
		{
			get
			{
				return this._Newstype1.Entity;
			}
			set
			{
				Newstype previousValue = this._Newstype1.Entity;
				// Runs when the parent differs, or when nothing is loaded yet even if both sides
				// are null, so a first assignment of null still executes and resets NewsType to 0.
				if (((previousValue != value) 
							|| (this._Newstype1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old parent's News
						// collection means a re-entrant call of this setter with null during
						// Remove sees no change and returns.
						this._Newstype1.Entity = null;
						previousValue.News.Remove(this);
					}
					this._Newstype1.Entity = value;
					if ((value != null))
					{
						value.News.Add(this);
						// The key field is written directly, skipping the NewsType setter;
						// assigning a parent whose TypeID is 2 makes NewsType 2 and raises only
						// the "Newstype1" change event.
						this._NewsType = value.TypeID;
					}
					else
					{
						// Without a parent the key falls back to 0, the default int.
						this._NewsType = default(int);
					}
					this.SendPropertyChanged("Newstype1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sent before the field changes, so a listening DataContext can note the entity as
		/// modified before the new value lands.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the exact property name, for example "Newstype1" after a
		/// parent change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
