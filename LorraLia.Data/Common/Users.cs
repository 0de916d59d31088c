/*
 * One remembered login as read from and written to the login XML file by UserLog.
 */
namespace LorraLia.Data.Common
{
   public class Users
    {
       public string UserId { get; set; }

       public string UserAccount { get; set; }

       public string UserPassWord { get; set; }

       public bool Remember { get; set; }
    }

}
