/*
 * Login input; validation rejects a null or empty user name or password, and Remember defaults to
 * false.
 */
using System.ComponentModel.DataAnnotations;

namespace Telmevan.Contacts.Models
{
    public class LoginModel
    {
        [Required]
        public string UserName { get; set; }

        [Required]
        public string Password { get; set; }

        public bool Remember { get; set; }
    }
}
