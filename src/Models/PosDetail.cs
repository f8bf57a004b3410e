/*
 * Maps each row of dbo.POSDETL to an object with one nullable property per column. Every setter
 * compares the new value with the stored one and only on a difference calls a Changing hook,
 * assigns the field, then calls a Changed hook. The hooks are partial methods, so the pair does
 * nothing unless another part of this partial class implements it. When a row is loaded, LINQ to
 * SQL fills the private fields named as Storage directly, so loading runs no setter and no hook.
 * No column sets IsPrimaryKey, so LINQ to SQL treats these rows as read-only: it does not track
 * edits to them and refuses inserts and deletes through the table.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace Telmevan.QuareDex.Models
{
	[Table(Name="dbo.POSDETL")]
	public partial class PosDetail
	{
		
		/// <summary>
		/// Backing fields written directly by LINQ to SQL on load. Only code that goes through the
		/// public properties triggers the change hooks.
		/// </summary>
		private string _RCP_NO;
		
		private string _REC_TP;
		
		private string _PLU_CD;
		
		private string _P_SIZE;
		
		private string _PCOLOR;
		
		/// <summary>
		/// Nullable decimals read from SQL NULL as null rather than zero, so arithmetic on them
		/// yields null unless the caller supplies a default, for example QTY.GetValueOrDefault().
		/// </summary>
		private System.Nullable<decimal> _QTY;
		
		private System.Nullable<decimal> _SPRICE;
		
		private System.Nullable<decimal> _DIS_01;
		
		private System.Nullable<decimal> _DIS_02;
		
		private System.Nullable<decimal> _DIS_03;
		
		private System.Nullable<decimal> _DIS_04;
		
		private System.Nullable<decimal> _DIS_05;
		
		private System.Nullable<decimal> _OPRICE;
		
		/// <summary>
		/// A three-state flag: null, true or false. Code must test it with == true or
		/// GetValueOrDefault(), because a bool? does not convert implicitly to bool.
		/// </summary>
		private System.Nullable<bool> _PR_FOC;
		
		private string _BAR_CD;
		
		private System.Nullable<decimal> _TAX1AMT;
		
		private System.Nullable<decimal> _TAX2AMT;
		
		private System.Nullable<decimal> _TAX3AMT;
		
		private System.Nullable<decimal> _TAX4AMT;
		
		private System.Nullable<decimal> _TAX5AMT;
		
		private string _PLEVEL;
		
		private string _DIS1_CD;
		
		private string _DIS2_CD;
		
		private string _DIS3_CD;
		
		private string _EMP_NO;
		
		private string _USEPKG;
		
		private string _BUY_TP;
		
		private string _PROMGRP;
		
		/// <summary>
		/// OnCreated runs for every new instance, including the ones LINQ to SQL builds for loaded
		/// rows, before any column field is filled.
		/// </summary>
		public PosDetail()
		{
			OnCreated();
		}
		
		/// <summary>
		/// DbType gives the SQL column type and length. The setter does not enforce the length, so
		/// a 7-character string is kept in the object even though the column holds at most 6.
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
				// String != compares contents ordinally, so assigning an equal but separate string
				// instance skips both hooks. Assigning null over a value, or a value over null,
				// counts as a change.
				if ((this._RCP_NO != value))
				{
					// The Changing hook receives the new value while the field still holds the old
					// one; the Changed hook runs after the assignment and takes no argument.
					this.OnRCP_NOChanging(value);
					this._RCP_NO = value;
					this.OnRCP_NOChanged();
				}
			}
		}
		
		/// <summary>
		/// The same column name and VarChar(1) type appear on PosHeader.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PLU_CD", DbType="VarChar(18)")]
		public string PLU_CD
		{
			get
			{
				return this._PLU_CD;
			}
			set
			{
				if ((this._PLU_CD != value))
				{
					this.OnPLU_CDChanging(value);
					this._PLU_CD = value;
					this.OnPLU_CDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P_SIZE", DbType="VarChar(5)")]
		public string P_SIZE
		{
			get
			{
				return this._P_SIZE;
			}
			set
			{
				if ((this._P_SIZE != value))
				{
					this.OnP_SIZEChanging(value);
					this._P_SIZE = value;
					this.OnP_SIZEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCOLOR", DbType="VarChar(5)")]
		public string PCOLOR
		{
			get
			{
				return this._PCOLOR;
			}
			set
			{
				if ((this._PCOLOR != value))
				{
					this.OnPCOLORChanging(value);
					this._PCOLOR = value;
					this.OnPCOLORChanged();
				}
			}
		}
		
		/// <summary>
		/// QTY keeps four decimal places, for example 1.2345, while the price, discount and tax
		/// amount columns here keep two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QTY", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> QTY
		{
			get
			{
				return this._QTY;
			}
			set
			{
				// Decimal equality ignores trailing zeros: a stored 2.0000 and a new value of 2
				// compare equal, so no hook fires and the stored scale stays at four places.
				if ((this._QTY != value))
				{
					this.OnQTYChanging(value);
					this._QTY = value;
					this.OnQTYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPRICE", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SPRICE
		{
			get
			{
				return this._SPRICE;
			}
			set
			{
				if ((this._SPRICE != value))
				{
					this.OnSPRICEChanging(value);
					this._SPRICE = value;
					this.OnSPRICEChanged();
				}
			}
		}
		
		/// <summary>
		/// DIS_01 to DIS_05 are five separate amount columns, while DIS1_CD to DIS3_CD are only
		/// three code columns, so the numbers do not pair one to one past the third.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS_01", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DIS_01
		{
			get
			{
				return this._DIS_01;
			}
			set
			{
				if ((this._DIS_01 != value))
				{
					this.OnDIS_01Changing(value);
					this._DIS_01 = value;
					this.OnDIS_01Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS_02", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DIS_02
		{
			get
			{
				return this._DIS_02;
			}
			set
			{
				if ((this._DIS_02 != value))
				{
					this.OnDIS_02Changing(value);
					this._DIS_02 = value;
					this.OnDIS_02Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS_03", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DIS_03
		{
			get
			{
				return this._DIS_03;
			}
			set
			{
				if ((this._DIS_03 != value))
				{
					this.OnDIS_03Changing(value);
					this._DIS_03 = value;
					this.OnDIS_03Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS_04", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DIS_04
		{
			get
			{
				return this._DIS_04;
			}
			set
			{
				if ((this._DIS_04 != value))
				{
					this.OnDIS_04Changing(value);
					this._DIS_04 = value;
					this.OnDIS_04Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS_05", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DIS_05
		{
			get
			{
				return this._DIS_05;
			}
			set
			{
				if ((this._DIS_05 != value))
				{
					this.OnDIS_05Changing(value);
					this._DIS_05 = value;
					this.OnDIS_05Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OPRICE", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OPRICE
		{
			get
			{
				return this._OPRICE;
			}
			set
			{
				if ((this._OPRICE != value))
				{
					this.OnOPRICEChanging(value);
					this._OPRICE = value;
					this.OnOPRICEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PR_FOC", DbType="Bit")]
		public System.Nullable<bool> PR_FOC
		{
			get
			{
				return this._PR_FOC;
			}
			set
			{
				// The lifted != treats null as distinct from false, so moving from null to false
				// fires both hooks, while setting false over false fires none.
				if ((this._PR_FOC != value))
				{
					this.OnPR_FOCChanging(value);
					this._PR_FOC = value;
					this.OnPR_FOCChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(14): the setter accepts longer text, and only the database limits what a column
		/// of this length can hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAR_CD", DbType="VarChar(14)")]
		public string BAR_CD
		{
			get
			{
				return this._BAR_CD;
			}
			set
			{
				if ((this._BAR_CD != value))
				{
					this.OnBAR_CDChanging(value);
					this._BAR_CD = value;
					this.OnBAR_CDChanged();
				}
			}
		}
		
		/// <summary>
		/// TAX1AMT to TAX5AMT are five independent nullable amounts. Summing them with + yields
		/// null if any one is null, so each needs GetValueOrDefault() to total them.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX3AMT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TAX3AMT
		{
			get
			{
				return this._TAX3AMT;
			}
			set
			{
				if ((this._TAX3AMT != value))
				{
					this.OnTAX3AMTChanging(value);
					this._TAX3AMT = value;
					this.OnTAX3AMTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX4AMT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TAX4AMT
		{
			get
			{
				return this._TAX4AMT;
			}
			set
			{
				if ((this._TAX4AMT != value))
				{
					this.OnTAX4AMTChanging(value);
					this._TAX4AMT = value;
					this.OnTAX4AMTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX5AMT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TAX5AMT
		{
			get
			{
				return this._TAX5AMT;
			}
			set
			{
				if ((this._TAX5AMT != value))
				{
					this.OnTAX5AMTChanging(value);
					this._TAX5AMT = value;
					this.OnTAX5AMTChanged();
				}
			}
		}
		
		/// <summary>
		/// PLEVEL and BUY_TP are both VarChar(2).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PLEVEL", DbType="VarChar(2)")]
		public string PLEVEL
		{
			get
			{
				return this._PLEVEL;
			}
			set
			{
				if ((this._PLEVEL != value))
				{
					this.OnPLEVELChanging(value);
					this._PLEVEL = value;
					this.OnPLEVELChanged();
				}
			}
		}
		
		/// <summary>
		/// Three code columns of VarChar(8) each, stored as text without any check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS1_CD", DbType="VarChar(8)")]
		public string DIS1_CD
		{
			get
			{
				return this._DIS1_CD;
			}
			set
			{
				if ((this._DIS1_CD != value))
				{
					this.OnDIS1_CDChanging(value);
					this._DIS1_CD = value;
					this.OnDIS1_CDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS2_CD", DbType="VarChar(8)")]
		public string DIS2_CD
		{
			get
			{
				return this._DIS2_CD;
			}
			set
			{
				if ((this._DIS2_CD != value))
				{
					this.OnDIS2_CDChanging(value);
					this._DIS2_CD = value;
					this.OnDIS2_CDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIS3_CD", DbType="VarChar(8)")]
		public string DIS3_CD
		{
			get
			{
				return this._DIS3_CD;
			}
			set
			{
				if ((this._DIS3_CD != value))
				{
					this.OnDIS3_CDChanging(value);
					this._DIS3_CD = value;
					this.OnDIS3_CDChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(10); stored as text, so a numeric-looking value such as 0012 keeps its leading
		/// zeros.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="VarChar(10)")]
		public string EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				if ((this._EMP_NO != value))
				{
					this.OnEMP_NOChanging(value);
					this._EMP_NO = value;
					this.OnEMP_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USEPKG", DbType="VarChar(5)")]
		public string USEPKG
		{
			get
			{
				return this._USEPKG;
			}
			set
			{
				if ((this._USEPKG != value))
				{
					this.OnUSEPKGChanging(value);
					this._USEPKG = value;
					this.OnUSEPKGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUY_TP", DbType="VarChar(2)")]
		public string BUY_TP
		{
			get
			{
				return this._BUY_TP;
			}
			set
			{
				if ((this._BUY_TP != value))
				{
					this.OnBUY_TPChanging(value);
					this._BUY_TP = value;
					this.OnBUY_TPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROMGRP", DbType="VarChar(5)")]
		public string PROMGRP
		{
			get
			{
				return this._PROMGRP;
			}
			set
			{
				if ((this._PROMGRP != value))
				{
					this.OnPROMGRPChanging(value);
					this._PROMGRP = value;
					this.OnPROMGRPChanged();
				}
			}
		}

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial method declarations without bodies. If no other part of the class implements
        /// one, the compiler removes each call to it, including evaluation of its argument.
        /// </summary>
        partial void OnCreated();
        partial void OnRCP_NOChanging(string value);
        partial void OnRCP_NOChanged();
        partial void OnREC_TPChanging(string value);
        partial void OnREC_TPChanged();
        partial void OnPLU_CDChanging(string value);
        partial void OnPLU_CDChanged();
        partial void OnP_SIZEChanging(string value);
        partial void OnP_SIZEChanged();
        partial void OnPCOLORChanging(string value);
        partial void OnPCOLORChanged();
        /// <summary>
        /// Each Changing hook takes the same nullable type as its property, so an implementation
        /// can see a null being assigned.
        /// </summary>
        partial void OnQTYChanging(System.Nullable<decimal> value);
        partial void OnQTYChanged();
        partial void OnSPRICEChanging(System.Nullable<decimal> value);
        partial void OnSPRICEChanged();
        partial void OnDIS_01Changing(System.Nullable<decimal> value);
        partial void OnDIS_01Changed();
        partial void OnDIS_02Changing(System.Nullable<decimal> value);
        partial void OnDIS_02Changed();
        partial void OnDIS_03Changing(System.Nullable<decimal> value);
        partial void OnDIS_03Changed();
        partial void OnDIS_04Changing(System.Nullable<decimal> value);
        partial void OnDIS_04Changed();
        partial void OnDIS_05Changing(System.Nullable<decimal> value);
        partial void OnDIS_05Changed();
        partial void OnOPRICEChanging(System.Nullable<decimal> value);
        partial void OnOPRICEChanged();
        partial void OnPR_FOCChanging(System.Nullable<bool> value);
        partial void OnPR_FOCChanged();
        partial void OnBAR_CDChanging(string value);
        partial void OnBAR_CDChanged();
        partial void OnTAX1AMTChanging(System.Nullable<decimal> value);
        partial void OnTAX1AMTChanged();
        partial void OnTAX2AMTChanging(System.Nullable<decimal> value);
        partial void OnTAX2AMTChanged();
        partial void OnTAX3AMTChanging(System.Nullable<decimal> value);
        partial void OnTAX3AMTChanged();
        partial void OnTAX4AMTChanging(System.Nullable<decimal> value);
        partial void OnTAX4AMTChanged();
        partial void OnTAX5AMTChanging(System.Nullable<decimal> value);
        partial void OnTAX5AMTChanged();
        partial void OnPLEVELChanging(string value);
        partial void OnPLEVELChanged();
        partial void OnDIS1_CDChanging(string value);
        partial void OnDIS1_CDChanged();
        partial void OnDIS2_CDChanging(string value);
        partial void OnDIS2_CDChanged();
        partial void OnDIS3_CDChanging(string value);
        partial void OnDIS3_CDChanged();
        partial void OnEMP_NOChanging(string value);
        partial void OnEMP_NOChanged();
        partial void OnUSEPKGChanging(string value);
        partial void OnUSEPKGChanged();
        partial void OnBUY_TPChanging(string value);
        partial void OnBUY_TPChanged();
        /// <summary>
        /// Last hook pair; an implementation could, for example, reject a value in
        /// OnPROMGRPChanging by throwing, which leaves _PROMGRP unchanged because the assignment
        /// has not yet run.
        /// </summary>
        partial void OnPROMGRPChanging(string value);
        partial void OnPROMGRPChanged();
        #endregion
	}
}
