/*
 * Maps each row of dbo.RECIPE to a Product object with nullable properties: three text codes and a
 * name in Unicode NVarChar columns, three Float amounts and a one-character flag. Each setter
 * fires a partial Changing hook with the new value, assigns the field, then fires a Changed hook,
 * but only when the value differs. LINQ to SQL writes the Storage fields directly when loading, so
 * hooks fire only on assignments made afterwards. No column is a primary key, so LINQ to SQL
 * treats these rows as read-only.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace Telmevan.QuareDex.Models
{
	[Table(Name="dbo.RECIPE")]
	public partial class Product
	{
		
		/// <summary>
		/// Private storage filled directly by LINQ to SQL when a row is loaded, bypassing the
		/// setters and their hooks.
		/// </summary>
		private string _PROD_CD_SA;
		
		private string _PROD_NM_SA;
		
		private string _PROD_CD_SK;
		
		/// <summary>
		/// SQL Float maps to double, so these values are binary floating point. A stored 0.1 may
		/// read back as the nearest double rather than an exact decimal.
		/// </summary>
		private System.Nullable<double> _USAGE_QTY;
		
		private string _USAGE_UOM;
		
		private System.Nullable<double> _USAGE_CONV;
		
		private System.Nullable<double> _COST;
		
		private string _FLAG;
		
		/// <summary>
		/// OnCreated runs for every instance, including those built for query results, before any
		/// column field is set.
		/// </summary>
		public Product()
		{
			OnCreated();
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar columns of the POS tables, so names and
		/// codes here keep characters outside a single code page.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROD_CD_SA", DbType="NVarChar(20)")]
		public string PROD_CD_SA
		{
			get
			{
				return this._PROD_CD_SA;
			}
			set
			{
				if ((this._PROD_CD_SA != value))
				{
					this.OnPROD_CD_SAChanging(value);
					this._PROD_CD_SA = value;
					this.OnPROD_CD_SAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROD_NM_SA", DbType="NVarChar(30)")]
		public string PROD_NM_SA
		{
			get
			{
				return this._PROD_NM_SA;
			}
			set
			{
				if ((this._PROD_NM_SA != value))
				{
					this.OnPROD_NM_SAChanging(value);
					this._PROD_NM_SA = value;
					this.OnPROD_NM_SAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROD_CD_SK", DbType="NVarChar(20)")]
		public string PROD_CD_SK
		{
			get
			{
				return this._PROD_CD_SK;
			}
			set
			{
				if ((this._PROD_CD_SK != value))
				{
					this.OnPROD_CD_SKChanging(value);
					this._PROD_CD_SK = value;
					this.OnPROD_CD_SKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USAGE_QTY", DbType="Float")]
		public System.Nullable<double> USAGE_QTY
		{
			get
			{
				return this._USAGE_QTY;
			}
			set
			{
				// Double != is true for NaN against itself, so assigning double.NaN over a stored
				// NaN still fires both hooks each time.
				if ((this._USAGE_QTY != value))
				{
					this.OnUSAGE_QTYChanging(value);
					this._USAGE_QTY = value;
					this.OnUSAGE_QTYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USAGE_UOM", DbType="NVarChar(6)")]
		public string USAGE_UOM
		{
			get
			{
				return this._USAGE_UOM;
			}
			set
			{
				if ((this._USAGE_UOM != value))
				{
					this.OnUSAGE_UOMChanging(value);
					this._USAGE_UOM = value;
					this.OnUSAGE_UOMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USAGE_CONV", DbType="Float")]
		public System.Nullable<double> USAGE_CONV
		{
			get
			{
				return this._USAGE_CONV;
			}
			set
			{
				if ((this._USAGE_CONV != value))
				{
					this.OnUSAGE_CONVChanging(value);
					this._USAGE_CONV = value;
					this.OnUSAGE_CONVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COST", DbType="Float")]
		public System.Nullable<double> COST
		{
			get
			{
				return this._COST;
			}
			set
			{
				if ((this._COST != value))
				{
					this.OnCOSTChanging(value);
					this._COST = value;
					this.OnCOSTChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1): one character in the database, though the setter accepts strings of any
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FLAG", DbType="NVarChar(1)")]
		public string FLAG
		{
			get
			{
				return this._FLAG;
			}
			set
			{
				if ((this._FLAG != value))
				{
					this.OnFLAGChanging(value);
					this._FLAG = value;
					this.OnFLAGChanged();
				}
			}
		}

        #region Extensibility Method Definitions
        /// <summary>
        /// Hook declarations without bodies; a call is removed at compile time unless another part
        /// of this partial class implements the hook.
        /// </summary>
        partial void OnCreated();
        partial void OnPROD_CD_SAChanging(string value);
        partial void OnPROD_CD_SAChanged();
        partial void OnPROD_NM_SAChanging(string value);
        partial void OnPROD_NM_SAChanged();
        partial void OnPROD_CD_SKChanging(string value);
        partial void OnPROD_CD_SKChanged();
        partial void OnUSAGE_QTYChanging(System.Nullable<double> value);
        partial void OnUSAGE_QTYChanged();
        partial void OnUSAGE_UOMChanging(string value);
        partial void OnUSAGE_UOMChanged();
        partial void OnUSAGE_CONVChanging(System.Nullable<double> value);
        partial void OnUSAGE_CONVChanged();
        partial void OnCOSTChanging(System.Nullable<double> value);
        partial void OnCOSTChanged();
        partial void OnFLAGChanging(string value);
        partial void OnFLAGChanged();
        #endregion
	}
}
