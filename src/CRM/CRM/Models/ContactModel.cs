/*
 * Plain model holding a contact's ID, MemberID, Name and Contact entity.
 */
namespace Telmevan.QuareDex.Models
{
    public class ContactModel
    {
        public int ID { get; set; }
        public string MemberID { get; set; }
        public string Name { get; set; }
        public Contact Contact { get; set; }
    }
}
