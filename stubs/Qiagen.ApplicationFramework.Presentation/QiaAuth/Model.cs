// Stand-in for the framework's user model (Qiagen.QiaAuth.Model).
namespace Qiagen.QiaAuth.Model
{
    public class UserInfo
    {
        public string UserName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>A user of the service staff, named by the user name alone.</summary>
        public bool IsServiceUser { get; set; }
    }
}
