// Stand-in for Boo.Lang's runtime, which NuGet does not serve: only the operator level_Stars
// calls, Boo's "+" on a string and any value, which joins them as text.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}
