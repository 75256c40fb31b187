/*
 * A launcher activity that runs the base OnCreate and then builds the database and tables through
 * a DBRepository.
 */
using Android.App;
using Android.OS;
using MyFirstGPSApp.ORM;

namespace MyFirstGPSApp
{
	[Activity(Label = "MyFirstGPSApp", MainLauncher = true)]
	public class MainActivity : Activity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			new DBRepository().CreateDBAndTables();
		}
	}
}
