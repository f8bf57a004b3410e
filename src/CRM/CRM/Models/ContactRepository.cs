/*
 * Reads and writes contact, POS history, pool and product-policy records through the inherited
 * Context, and wraps writes in the base class's BeginTransaction, CommitTransaction and
 * RollbackTransaction calls. Most write methods report their outcome as a returned string, such as
 * "Success!" or an exception message, instead of throwing. AddContactFromZoho is the exception and
 * rethrows failures as LoyaltyException. SavePosHistory saves POS lines locally, then pushes the
 * contact as JSON to a remote server, and commits only when that push succeeds. Several methods
 * dispose the context once their result is materialized.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using Telmevan.Contacts.Models;
using Newtonsoft.Json;
using Telmevan.Helper;

namespace Telmevan.QuareDex.Models
{
    public class ContactRepository : ContactModelContextBase
    {
        public const string FRIEND = "friend";
        public const string BEST_FRIEND = "bestfriend";

        /// <summary>
        /// Compares MemberID case-insensitively by lowering both sides and returns null when no
        /// contact matches.
        /// </summary>
        public Contact GetContactByMemberID(String memberId)
        {
            return Context
                .Contacts
                .FirstOrDefault(o => o.MemberID.ToLower() == memberId.ToLower());
        }
        /// <summary>
        /// Projects each contact onto a ContactModel with only MemberID, Name and ID set, so its
        /// other properties keep their defaults.
        /// </summary>
        public List<ContactModel> GetContacts()
        {
            using (TelmevanEntities context = Context)
            {
                return Context
                    .Contacts
                    .Select(o => new ContactModel() 
                    { 
                        MemberID = o.MemberID,
                        Name = o.Name,
                        ID = o.ID
                    })
                    .ToList();
            }
        }
        public List<PoolContact> GetAllPoolContacts()
        {
            using (var context = Context)
            {
                return Context
                    .PoolContacts
                    .ToList();
            }
        }
        public List<TransationPool> GetAllTransPools()
        {
            using (var context = Context)
            {
                return Context
                    .TransationPools
                    .ToList();
            }
        }
        public List<Contact> GetAllContacts()
        {
            using (var context = Context)
            {
                return Context
                    .Contacts
                    .ToList();
            }
        }
        /// <summary>
        /// Single throws when no contact, or more than one contact, has this ID.
        /// </summary>
        public Contact GetContact(int id)
        {
            using (TelmevanEntities context = Context)
            {
                return Context.Contacts.Single(c => c.ID == id);
            }
        }
        public List<HistoryModel> GetHistory(string memberID)
        {
            // Style 103 formats HistoryDate as dd/mm/yyyy text, and rows come back newest first;
            // memberID is passed as a SQL parameter rather than spliced into the string.
            var queryString = @"select MemberID, Details, CONVERT(varchar(10), HistoryDate, 103) as HistoryDate from dbo.History
                            where MemberID = @memberId
                            order by History.HistoryDate desc";
            var history = Context.ExecuteStoreQuery<HistoryModel>(queryString,
                new System.Data.SqlClient.SqlParameter("@memberId", memberID)
                ).ToList();
            // Runs after ToList, so the history rows are already loaded into memory before the
            // context is disposed.
            base.Dispose(isDisposing: true);
            return history;
        }
        /// <summary>
        /// A contact matches when its MemberID equals the trimmed keyword or its Name contains the
        /// untrimmed keyword, both case-insensitively; for example, " ab12 " matches MemberID
        /// "AB12" but only names that contain " ab12 " with the spaces.
        /// </summary>
        public List<Contact> FindContact(string keyword)
        {
            using (TelmevanEntities context = Context)
            {
                return Context.Contacts.Where(c => c.MemberID.ToLower().Equals(keyword.Trim().ToLower()) || 
                    c.Name.ToLower().Contains(keyword.ToLower())).ToList();
            }
        }
        /// <summary>
        /// On any failure, rolls back the insert, disposes, and rethrows as a LoyaltyException that
        /// carries only the original message.
        /// </summary>
        public string AddContactFromZoho(ContactModel contact)
        {
            try
            {
                BeginTransaction();
                Context.Contacts.AddObject(contact.Contact);
                Context.SaveChanges();
                CommitTransaction();
                Dispose(isDisposing: true);
                return "Success!";
            }
            catch (Exception ex)
            {
                RollbackTransaction();
                Dispose(isDisposing: true);
                throw new LoyaltyException(ex.Message);
            }
        }
        public List<PosHistory> GetAllPostHistories()
        {
            using (var context = Context)
            {
                return Context
                    .PosHistories
                    .ToList();
            }
        }
        public List<ProductPolicy> GetAllProductPolicies()
        {
            return Context.ProductPolicies.ToList();
        }
        /// <summary>
        /// Treats a POS line as already recorded when one history row has the same member, the same
        /// POS and transaction numbers after trimming, and a BnDate equal to CreatedDate.
        /// </summary>
        public bool CheckPosHitory(IcePosModel posModel, string memberId)
        {
            PosHistory history = Context
                .PosHistories
                .FirstOrDefault(o => o.MemberID == memberId && o.PosNo.Trim() == posModel.PosNo.Trim()
                && o.BnDate.Value == posModel.CreatedDate && o.TranNo.Trim() == posModel.TransactionNo.Trim());
            return history != null;
        }
        public ActionReply UpdateRemoteContact(Contact contact, string serverName)
        {         
            string jsonString = JsonConvert.SerializeObject(contact);
            string url = "http://" + serverName + "/" + ConfigurationManager.AppSettings[Constants.AppName] +
                    "/Contact/UpdateRemoteContactInfo?memberId=" + contact.MemberID;
            return Utils.UpdateRemoteData(url, Constants.Message.UpdateSuccess, jsonString, Constants.HttpPostMethod);
        }
        public string SavePosHistory(List<IcePosModel> posModelList, Contact contact, int userId, string location)
        {
            try
            {
                BeginTransaction();
                foreach (IcePosModel item in posModelList)
                {
                    // Copies one POS line into a history row; Quality goes through Convert.ToInt32
                    // and CreateDate takes the server's local time.
                    PosHistory posHistory = new PosHistory()
                    {
                        MemberID = contact.MemberID,
                        MemberName = contact.Name,
                        TrTime = item.TranTime,
                        ProductName = item.ProductName,
                        BnDate = item.CreatedDate,
                        PosNo = item.PosNo,
                        PayAmt = item.Price,
                        CreateDate = DateTime.Now,
                        CreateBy = userId,
                        Location = location,                        
                        ProductCode = item.ProductCode,
                        ProductSize = item.ProductSize,
                        Quality = Convert.ToInt32(item.Quality),
                        Discount = item.Discount,
                        TranNo = item.TransactionNo,
                    };
                    Context.PosHistories.AddObject(posHistory);
                }
                
                // The local rows are saved inside the open transaction before the remote call, so
                // a failed remote update can still be rolled back.
                Context.SaveChanges();
                ActionReply result = UpdateRemoteContact(contact, Utils.RemoteIPAddress);
                // A remote reply without Success becomes a MemberException, which the handler
                // below turns into a rollback and a returned message.
                if (!result.Success)
                    throw new MemberException(Constants.Message.UpdateMemberInfoFail);
                CommitTransaction();
                Context.Dispose();

                return "Success!";
            }
            catch (MemberException ex)
            {
                RollbackTransaction();
                Dispose(isDisposing: true);
                return ex.Message;
            }
            catch (Exception ex)
            {
                RollbackTransaction();
                Dispose(isDisposing: true);
                return ex.Message;
            }
        }
        /// <summary>
        /// Saves only changes already tracked by Context, because the contact argument is never
        /// attached or read here; on success the context is left undisposed.
        /// </summary>
        public string EditContact(Contact contact)
        {
            try
            {
                BeginTransaction();                
                Context.SaveChanges();
                CommitTransaction();
                return "Success!";
            }
            catch (Exception e)
            {
                RollbackTransaction();
                Dispose(isDisposing: true);
                return e.Message;
            }
        }
        public string Delete(int id)
        {
            try
            {
                BeginTransaction();
                // If no contact has this ID, Single throws, and the catch block returns the
                // message instead of "Delete success!".
                var contacToDel = Context.Contacts.Single(c => c.ID == id);
                Context.Contacts.DeleteObject(contacToDel);
                Context.SaveChanges();
                CommitTransaction();
                Dispose(isDisposing: true);
                return "Delete success!";
            }
            catch (Exception e)
            {
                RollbackTransaction();
                Dispose(isDisposing: true);
                return e.Message;
            }
        }
    }
}
