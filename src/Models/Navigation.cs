/*
 * LINQ to SQL entity for dbo.Navigation, holding a title, image path, URL and publish flag, and
 * linked to one Newstype row through TypeID. The key can be set two ways that must not disagree:
 * directly through TypeID while no Newstype is loaded or assigned, or through the Newstype
 * property, which moves this row between the parents' Navigation collections and copies the
 * parent's TypeID. Scalar setters run the usual hook-and-event sequence and do nothing on an equal
 * value.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace elraVan.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Navigation")]
	public partial class Navigation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NavID;
		
		private int _TypeID;
		
		private string _Title;
		
		private string _ImgSrc;
		
		private string _URL;
		
		private bool _Pubstate;
		
		/// <summary>
		/// Holds the parent row; HasLoadedOrAssignedValue reports whether it has been fetched or
		/// set, which the TypeID setter relies on.
		/// </summary>
		private EntityRef<Newstype> _Newstype;
		
		#region 可扩充性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnNavIDChanging(int value);
    partial void OnNavIDChanged();
    partial void OnTypeIDChanging(int value);
    partial void OnTypeIDChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnImgSrcChanging(string value);
    partial void OnImgSrcChanged();
    partial void OnURLChanging(string value);
    partial void OnURLChanged();
    partial void OnPubstateChanging(bool value);
    partial void OnPubstateChanged();
    #endregion
		
		public Navigation()
		{
			// Starts the reference empty, so nothing counts as loaded or assigned until the parent
			// is fetched or set.
			this._Newstype = default(EntityRef<Newstype>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NavID
		{
			get
			{
				return this._NavID;
			}
			set
			{
				if ((this._NavID != value))
				{
					this.OnNavIDChanging(value);
					this.SendPropertyChanging();
					this._NavID = value;
					this.SendPropertyChanged("NavID");
					this.OnNavIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					// Once the parent is loaded or assigned, a direct key change would leave
					// TypeID naming a different row than the reference holds, so the setter
					// throws; change the parent through the Newstype property instead.
					if (this._Newstype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeIDChanging(value);
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
					this.OnTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImgSrc", DbType="NVarChar(200)")]
		public string ImgSrc
		{
			get
			{
				return this._ImgSrc;
			}
			set
			{
				if ((this._ImgSrc != value))
				{
					this.OnImgSrcChanging(value);
					this.SendPropertyChanging();
					this._ImgSrc = value;
					this.SendPropertyChanged("ImgSrc");
					this.OnImgSrcChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URL", DbType="NVarChar(200)")]
		public string URL
		{
			get
			{
				return this._URL;
			}
			set
			{
				if ((this._URL != value))
				{
					this.OnURLChanging(value);
					this.SendPropertyChanging();
					this._URL = value;
					this.SendPropertyChanged("URL");
					this.OnURLChanged();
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
		/// ThisKey TypeID is matched to the parent's TypeID, and IsForeignKey marks this side as
		/// the one that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Newstype_Navigation", Storage="_Newstype", ThisKey="TypeID", OtherKey="TypeID", IsForeignKey=true)]
		public Newstype Newstype
		{
			get
			{
				return this._Newstype.Entity;
			}
			set
			{
				Newstype previousValue = this._Newstype.Entity;
				// Proceeds when the parent differs, or when nothing is loaded yet even if both
				// sides are null, so a first assignment of null still runs and sets TypeID to 0.
				if (((previousValue != value) 
							|| (this._Newstype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old parent's
						// collection means a re-entrant call of this setter with null during
						// Remove finds no change and returns.
						this._Newstype.Entity = null;
						previousValue.Navigation.Remove(this);
					}
					this._Newstype.Entity = value;
					if ((value != null))
					{
						value.Navigation.Add(this);
						// Writes the field directly, so the TypeID guard and events are bypassed;
						// assigning a Newstype whose TypeID is 4 leaves TypeID at 4 with only a
						// "Newstype" change event.
						this._TypeID = value.TypeID;
					}
					else
					{
						// With no parent the key falls to 0, the default int.
						this._TypeID = default(int);
					}
					this.SendPropertyChanged("Newstype");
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
