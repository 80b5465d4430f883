// Stand-in for the runtime's context: one request's (or one procedure call's) state.
// Its members are split by area into GxContext.<Area>.cs beside this file.
namespace GeneXus.Application
{
	public partial interface IGxContext
	{
	}

	public partial class GxContext : IGxContext
	{
	}
}
