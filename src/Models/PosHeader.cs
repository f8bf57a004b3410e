/*
 * Maps each row of dbo.POSHEAD to an object with one nullable property per column, following the
 * same pattern as the detail rows. Each setter skips equal values; on a change it calls a Changing
 * hook with the new value, assigns the field, then calls a Changed hook. The hooks are partial
 * methods that do nothing unless another part of this class implements them. LINQ to SQL fills the
 * Storage fields directly on load, so hooks fire only on later assignments in code. No column is a
 * primary key, so the table can be queried but not inserted into or deleted from through LINQ to
 * SQL.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace Telmevan.QuareDex.Models
{
	[Table(Name="dbo.POSHEAD")]
	public partial class PosHeader
	{
		
		/// <summary>
		/// Backing fields named in each ColumnAttribute as Storage. LINQ to SQL reads and writes
		/// these fields directly rather than through the property accessors.
		/// </summary>
		private string _SHF_NO;
		
		private string _POS_NO;
		
		private string _CAS_CD;
		
		private string _TRN_NO;
		
		private string _RCP_NO;
		
		private string _REC_TP;
		
		private System.Nullable<decimal> _PAYAMT;
		
		private System.Nullable<System.DateTime> _TRDATE;
		
		private string _TRTIME;
		
		private string _VIP_NO;
		
		private System.Nullable<System.DateTime> _BNDATE;
		
		private string _TAX1CODE;
		
		private System.Nullable<decimal> _TAX1AMT;
		
		private System.Nullable<decimal> _CHANGE;
		
		private System.Nullable<decimal> _DREFND;
		
		private string _VAR1;
		
		private string _HEADER1;
		
		private string _HEADER2;
		
		private string _HEADER3;
		
		private System.Nullable<decimal> _ROUNDDIFF;
		
		private string _TABLENO;
		
		private string _TAX2CODE;
		
		private System.Nullable<decimal> _TAX2AMT;
		
		/// <summary>
		/// Runs OnCreated for every instance, including those built while loading query results,
		/// before any column value is set.
		/// </summary>
		public PosHeader()
		{
			OnCreated();
		}
		
		/// <summary>
		/// VarChar(1); the setter accepts longer strings, and only the database limits the stored
		/// width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHF_NO", DbType="VarChar(1)")]
		public string SHF_NO
		{
			get
			{
				return this._SHF_NO;
			}
			set
			{
				if ((this._SHF_NO != value))
				{
					this.OnSHF_NOChanging(value);
					this._SHF_NO = value;
					this.OnSHF_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_NO", DbType="VarChar(3)")]
		public string POS_NO
		{
			get
			{
				return this._POS_NO;
			}
			set
			{
				if ((this._POS_NO != value))
				{
					this.OnPOS_NOChanging(value);
					this._POS_NO = value;
					this.OnPOS_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAS_CD", DbType="VarChar(5)")]
		public string CAS_CD
		{
			get
			{
				return this._CAS_CD;
			}
			set
			{
				if ((this._CAS_CD != value))
				{
					this.OnCAS_CDChanging(value);
					this._CAS_CD = value;
					this.OnCAS_CDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRN_NO", DbType="VarChar(6)")]
		public string TRN_NO
		{
			get
			{
				return this._TRN_NO;
			}
			set
			{
				if ((this._TRN_NO != value))
				{
					this.OnTRN_NOChanging(value);
					this._TRN_NO = value;
					this.OnTRN_NOChanged();
				}
			}
		}
		
		/// <summary>
		/// Same name and VarChar(6) type as RCP_NO on PosDetail. REC_TP, TAX1AMT and TAX2AMT also
		/// share name and type with detail columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RCP_NO", DbType="VarChar(6)")]
		public string RCP_NO
		{
			get
			{
				return this._RCP_NO;
			}
			set
			{
				if ((this._RCP_NO != value))
				{
					this.OnRCP_NOChanging(value);
					this._RCP_NO = value;
					this.OnRCP_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REC_TP", DbType="VarChar(1)")]
		public string REC_TP
		{
			get
			{
				return this._REC_TP;
			}
			set
			{
				if ((this._REC_TP != value))
				{
					this.OnREC_TPChanging(value);
					this._REC_TP = value;
					this.OnREC_TPChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2): values read back carry two decimal places, for example 150.00.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYAMT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PAYAMT
		{
			get
			{
				return this._PAYAMT;
			}
			set
			{
				if ((this._PAYAMT != value))
				{
					this.OnPAYAMTChanging(value);
					this._PAYAMT = value;
					this.OnPAYAMTChanged();
				}
			}
		}
		
		/// <summary>
		/// The date is a nullable DateTime, while TRTIME holds a separate short text value; nothing
		/// in this class combines the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRDATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> TRDATE
		{
			get
			{
				return this._TRDATE;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so assigning the same
				// instant marked as local instead of unspecified counts as no change and fires no
				// hook.
				if ((this._TRDATE != value))
				{
					this.OnTRDATEChanging(value);
					this._TRDATE = value;
					this.OnTRDATEChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text, not a time type; callers that need a TimeSpan must parse it themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRTIME", DbType="VarChar(5)")]
		public string TRTIME
		{
			get
			{
				return this._TRTIME;
			}
			set
			{
				if ((this._TRTIME != value))
				{
					this.OnTRTIMEChanging(value);
					this._TRTIME = value;
					this.OnTRTIMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIP_NO", DbType="VarChar(20)")]
		public string VIP_NO
		{
			get
			{
				return this._VIP_NO;
			}
			set
			{
				if ((this._VIP_NO != value))
				{
					this.OnVIP_NOChanging(value);
					this._VIP_NO = value;
					this.OnVIP_NOChanged();
				}
			}
		}
		
		/// <summary>
		/// A second nullable DateTime. Values read from the SQL datetime type lie between the years
		/// 1753 and 9999, so DateTime.MinValue never comes back from a loaded row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BNDATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> BNDATE
		{
			get
			{
				return this._BNDATE;
			}
			set
			{
				if ((this._BNDATE != value))
				{
					this.OnBNDATEChanging(value);
					this._BNDATE = value;
					this.OnBNDATEChanged();
				}
			}
		}
		
		/// <summary>
		/// A code column that sits beside TAX1AMT, as TAX2CODE sits beside TAX2AMT further down;
		/// neither pair is checked against the other by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX1CODE", DbType="VarChar(5)")]
		public string TAX1CODE
		{
			get
			{
				return this._TAX1CODE;
			}
			set
			{
				if ((this._TAX1CODE != value))
				{
					this.OnTAX1CODEChanging(value);
					this._TAX1CODE = value;
					this.OnTAX1CODEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX1AMT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TAX1AMT
		{
			get
			{
				return this._TAX1AMT;
			}
			set
			{
				if ((this._TAX1AMT != value))
				{
					this.OnTAX1AMTChanging(value);
					this._TAX1AMT = value;
					this.OnTAX1AMTChanged();
				}
			}
		}
		
		/// <summary>
		/// The property named CHANGE gets hooks called OnCHANGEChanging and OnCHANGEChanged,
		/// following the same naming rule as every other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHANGE", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CHANGE
		{
			get
			{
				return this._CHANGE;
			}
			set
			{
				if ((this._CHANGE != value))
				{
					this.OnCHANGEChanging(value);
					this._CHANGE = value;
					this.OnCHANGEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DREFND", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DREFND
		{
			get
			{
				return this._DREFND;
			}
			set
			{
				if ((this._DREFND != value))
				{
					this.OnDREFNDChanging(value);
					this._DREFND = value;
					this.OnDREFNDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAR1", DbType="VarChar(20)")]
		public string VAR1
		{
			get
			{
				return this._VAR1;
			}
			set
			{
				if ((this._VAR1 != value))
				{
					this.OnVAR1Changing(value);
					this._VAR1 = value;
					this.OnVAR1Changed();
				}
			}
		}
		
		/// <summary>
		/// HEADER1 to HEADER3 are three separate VarChar(5) columns, each with its own hook pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HEADER1", DbType="VarChar(5)")]
		public string HEADER1
		{
			get
			{
				return this._HEADER1;
			}
			set
			{
				if ((this._HEADER1 != value))
				{
					this.OnHEADER1Changing(value);
					this._HEADER1 = value;
					this.OnHEADER1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HEADER2", DbType="VarChar(5)")]
		public string HEADER2
		{
			get
			{
				return this._HEADER2;
			}
			set
			{
				if ((this._HEADER2 != value))
				{
					this.OnHEADER2Changing(value);
					this._HEADER2 = value;
					this.OnHEADER2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HEADER3", DbType="VarChar(5)")]
		public string HEADER3
		{
			get
			{
				return this._HEADER3;
			}
			set
			{
				if ((this._HEADER3 != value))
				{
					this.OnHEADER3Changing(value);
					this._HEADER3 = value;
					this.OnHEADER3Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable like every numeric column here, so a missing value reads as null, not zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROUNDDIFF", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ROUNDDIFF
		{
			get
			{
				return this._ROUNDDIFF;
			}
			set
			{
				if ((this._ROUNDDIFF != value))
				{
					this.OnROUNDDIFFChanging(value);
					this._ROUNDDIFF = value;
					this.OnROUNDDIFFChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(3) text, so a value such as 007 keeps its leading zeros.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABLENO", DbType="VarChar(3)")]
		public string TABLENO
		{
			get
			{
				return this._TABLENO;
			}
			set
			{
				if ((this._TABLENO != value))
				{
					this.OnTABLENOChanging(value);
					this._TABLENO = value;
					this.OnTABLENOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX2CODE", DbType="VarChar(5)")]
		public string TAX2CODE
		{
			get
			{
				return this._TAX2CODE;
			}
			set
			{
				if ((this._TAX2CODE != value))
				{
					this.OnTAX2CODEChanging(value);
					this._TAX2CODE = value;
					this.OnTAX2CODEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX2AMT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TAX2AMT
		{
			get
			{
				return this._TAX2AMT;
			}
			set
			{
				if ((this._TAX2AMT != value))
				{
					this.OnTAX2AMTChanging(value);
					this._TAX2AMT = value;
					this.OnTAX2AMTChanged();
				}
			}
		}

        #region Extensibility Method Definitions
        /// <summary>
        /// Hook declarations without bodies. The compiler drops any call whose hook no other part
        /// of the class implements.
        /// </summary>
        partial void OnCreated();
        partial void OnSHF_NOChanging(string value);
        partial void OnSHF_NOChanged();
        partial void OnPOS_NOChanging(string value);
        partial void OnPOS_NOChanged();
        partial void OnCAS_CDChanging(string value);
        partial void OnCAS_CDChanged();
        partial void OnTRN_NOChanging(string value);
        partial void OnTRN_NOChanged();
        partial void OnRCP_NOChanging(string value);
        partial void OnRCP_NOChanged();
        partial void OnREC_TPChanging(string value);
        partial void OnREC_TPChanged();
        partial void OnPAYAMTChanging(System.Nullable<decimal> value);
        partial void OnPAYAMTChanged();
        partial void OnTRDATEChanging(System.Nullable<System.DateTime> value);
        partial void OnTRDATEChanged();
        partial void OnTRTIMEChanging(string value);
        partial void OnTRTIMEChanged();
        partial void OnVIP_NOChanging(string value);
        partial void OnVIP_NOChanged();
        partial void OnBNDATEChanging(System.Nullable<System.DateTime> value);
        partial void OnBNDATEChanged();
        partial void OnTAX1CODEChanging(string value);
        partial void OnTAX1CODEChanged();
        partial void OnTAX1AMTChanging(System.Nullable<decimal> value);
        partial void OnTAX1AMTChanged();
        /// <summary>
        /// The hooks for the CHANGE column are named by appending Changing and Changed to CHANGE.
        /// </summary>
        partial void OnCHANGEChanging(System.Nullable<decimal> value);
        partial void OnCHANGEChanged();
        partial void OnDREFNDChanging(System.Nullable<decimal> value);
        partial void OnDREFNDChanged();
        partial void OnVAR1Changing(string value);
        partial void OnVAR1Changed();
        partial void OnHEADER1Changing(string value);
        partial void OnHEADER1Changed();
        partial void OnHEADER2Changing(string value);
        partial void OnHEADER2Changed();
        partial void OnHEADER3Changing(string value);
        partial void OnHEADER3Changed();
        partial void OnROUNDDIFFChanging(System.Nullable<decimal> value);
        partial void OnROUNDDIFFChanged();
        partial void OnTABLENOChanging(string value);
        partial void OnTABLENOChanged();
        partial void OnTAX2CODEChanging(string value);
        partial void OnTAX2CODEChanged();
        /// <summary>
        /// The last hook pair, for TAX2AMT; like the others, it receives a nullable value, so an
        /// implementation must allow for null.
        /// </summary>
        partial void OnTAX2AMTChanging(System.Nullable<decimal> value);
        partial void OnTAX2AMTChanged();
        #endregion
	}
}
