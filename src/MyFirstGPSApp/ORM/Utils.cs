/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace MyFirstGPSApp.ORM
{
	public class Utils
	{
		public Utils()
		{
		}
	}
}
