/*
 * Nested class whose constructor calls runtime support initialization.
 */
namespace Ident.ReportExport.Resources
{

public partial class Labels
{

		public partial class ResourceNames
		{

				public ResourceNames() 
				{
						// Called on every instantiation, not once per type.
						RuntimeSupport.Initialize();
				}

		}

}

}
