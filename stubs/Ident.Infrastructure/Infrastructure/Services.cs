// Stand-in for the host's service contracts (Ident.Infrastructure.Services).
namespace Ident.Infrastructure.Services
{
    /// <summary>Writes objects to XML files and reads them back.</summary>
    public interface IXmlSerializationService
    {
        void Serialize(object value, string path, bool overwrite);

        T Deserialize<T>(string path, bool throwOnUnknownElements, bool throwOnUnknownAttributes);
    }

    public interface ISystemConstantsService
    {
        string LimsExportVersion { get; }
    }

    /// <summary>Tells which edition of the application is installed.</summary>
    public interface IIdentEditionService
    {
        /// <summary>True in the maker's own edition, where the maker's report profiles may be changed.</summary>
        bool ISQiagenEditionInstalled();
    }
}
