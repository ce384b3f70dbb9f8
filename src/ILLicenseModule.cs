/// <summary>
/// Declares an internal class with no fields, methods or behavior.
/// </summary>
internal class ILLicenseModule
{
}
