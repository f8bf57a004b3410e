/*
 * Reads the latest point-of-sale activity for one POS number from two databases: GetProductsAmount
 * totals the payments of the newest TRXPOS transaction through the EASIEntities context, and
 * GetTransactionList lists the product lines of the newest POSHEAD receipt time through the ICE
 * POS context. Both run raw SQL with the POS number bound as the {0} parameter, null becoming an
 * empty string, and fill their result types by column alias.
 */
using System.Collections.Generic;
using System.Linq;
using Telmevan.Contacts.Models;
using System.Transactions;
using System.Data.Common;
using System.Data.Entity;

namespace Telmevan.QuareDex.Models
{
    public class EASIRpository : EASIDataModelContextBase
    {
        /// <summary>
        /// These labels match the CardType strings written by GetTransactionList's query.
        /// </summary>
        public const string FRIEND = "Friend";
        public const string BEST_FRIEND = "Best Friend";

        public PosModel GetProductsAmount(string posNo)
        {
            using (EASIEntities context = this.Context)
            {
                // The inner query picks the single latest row for the POS, matched
                // case-insensitively and ordered by BnDate formatted as mm/dd/yyyy joined to
                // TrTime; the outer query sums PayAmt over every row sharing that POS, BnDate and
                // TrTime. Rows that differ in RecTp or OutletNo form separate groups.
                string cmdQuery = @"select SUM(T.PayAmt) as Amount, T.PosNo, T1.OrderDate, T.OutletNo, T.BnDate, T.RecTp, T.TrTime  from TRXPOS T
                                    inner join
										(	select top 1 OutletNo, BnDate,
												PosNo, RecTp, PayAmt, TrTime, OrderDate 
											from (
												select  OutletNo, BnDate, convert(datetime, convert(varchar(10), BnDate, 101) + ' ' + TrTime) as OrderDate,
													PosNo, RecTp, PayAmt, TrTime			
												from TRXPOS                                    
												where lower(PosNo) = lower({0})
											) as P order by P.OrderDate DESC
										) as T1																																		
                                    on T.PosNo = T1.PosNo
                                    where T.BnDate = T1.BnDate and T.TrTime = T1.TrTime
                                    group by  T.PosNo, T1.OrderDate, T.OutletNo, T.BnDate, T.RecTp, T.TrTime";

                // FirstOrDefault gives null when the POS has no rows and only the first group when
                // several exist.
                return Context.ExecuteStoreQuery<PosModel>(cmdQuery, posNo ?? string.Empty).FirstOrDefault();
            }
        }

        public List<IcePosModel> GetTransactionList(string posNo)
        {
            using (ICEPOSModelDataContext context = this.ICEContext)
            {
                // T2 is the newest header timestamp for the POS; the join keeps every detail line
                // whose header has exactly that timestamp. CardType tests the lowered product name
                // in order, so 'BF.Cone' gives 'Best Friend', 'fv.Cup' gives 'Friend', and
                // anything else 'Friend;Best Friend'. Discount is always 0.0.
                string cmdQuery = @"select T.PLU_CD as ProductCode,
	                                    T.PROD_NM_SA as ProductName, 
	                                    T2.CreatedDate, 
	                                    T.POS_NO as PosNo,
	                                    T.QTY as Quality, 
	                                    T.P_SIZE as ProductSize, 
	                                    T.RCP_NO as TransactionNo, 
	                                    T.SPRICE as Price, 
	                                    Discount=0.0,
	                                    T.TranDate,
	                                    T.TranTime,
                                        case 
									    when lower(T.PROD_NM_SA) like 'bf.%' then 'Best Friend'
									    when lower(T.PROD_NM_SA) like 'bfv.%' then 'Best Friend'
									    when lower(T.PROD_NM_SA) like 'f.%' then 'Friend'
									    when lower(T.PROD_NM_SA) like 'fv.%' then 'Friend'
									    else 'Friend;Best Friend'
								    end as CardType
                                from (
	                                select TOP 1 * from (select CreatedDate = convert(datetime,H.TRDATE + ' ' +  H.TRTIME) from POSHEAD H where H.POS_NO = {0}) as T1 
	                                order by T1.CreatedDate desc
                                ) as T2
                                inner join
                                (SELECT distinct R.PROD_NM_SA, CreatedDate = convert(datetime,H.TRDATE + ' ' +  H.TRTIME), D.*,  H.TRDATE, H.TRTIME, H.POS_NO, H.TRDATE as TranDate, H.TRTIME as TranTime
                                FROM            POSDETL D INNER JOIN
                                                            POSHEAD H ON D.RCP_NO = H.RCP_NO INNER JOIN
                                                            RECIPE R ON D.PLU_CD = R.PROD_CD_SA
								                                    where H.POS_NO = {0}
								                                    ) T
								                                    ON T2.CreatedDate = T.CreatedDate
								                                    order by T.CreatedDate desc";


                // The POS match here is exact, not lowered; no rows gives an empty list.
                return ICEContext.ExecuteQuery<IcePosModel>(cmdQuery, posNo ?? string.Empty).ToList();
            }
        }
    }
}
