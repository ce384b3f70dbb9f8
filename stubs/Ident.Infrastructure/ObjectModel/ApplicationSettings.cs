// Stand-in for the host's settings object model (Ident.ObjectModel.ApplicationSettings, Ident.ObjectModel.Versioning).
namespace Ident.ObjectModel.ApplicationSettings
{
    public class AnalysisSystemSettings
    {
    }

    public class CalibrationSystemSettings
    {
    }

    public class ExperimentSystemSettings
    {
    }

    public class FinishRunSystemSettings
    {
    }

    public class LocalSettings
    {
    }

    public class ReportSystemSettings
    {
    }

    public class UserManagementSystemSettings
    {
    }

    public class WorklistSystemSettings
    {
    }
}

namespace Ident.ObjectModel.Versioning
{
    public class ApplicationVersion
    {
    }
}
