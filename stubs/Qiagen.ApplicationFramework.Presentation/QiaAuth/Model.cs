// Stand-in for the framework's user model (Qiagen.QiaAuth.Model).
namespace Qiagen.QiaAuth.Model
{
    public class UserInfo
    {
        public string UserName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
