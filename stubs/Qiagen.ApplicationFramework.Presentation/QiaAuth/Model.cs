// Stand-in for the framework's user model (Qiagen.QiaAuth.Model).
namespace Qiagen.QiaAuth.Model
{
    public class UserInfo
    {
    }
}
