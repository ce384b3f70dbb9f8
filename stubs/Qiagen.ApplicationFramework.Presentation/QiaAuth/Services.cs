// Stand-in for the framework's user management contract (Qiagen.QiaAuth.Services).
using System.Collections.Generic;
using Qiagen.QiaAuth.Model;

namespace Qiagen.QiaAuth.Services
{
    public interface IUserManagementService
    {
        /// <summary>The user of that name; an ArgumentException where there is none.</summary>
        UserInfo GetUser(string userName);

        IEnumerable<UserInfo> AllUsers { get; }
    }
}
