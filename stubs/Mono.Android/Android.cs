// Stand-in for the Android host (Mono.Android): this machine has no Android workload and no
// device. It holds only what the app names, so that the app's code builds and runs under .NET.
namespace Android.App
{
	[System.AttributeUsage(System.AttributeTargets.Class)]
	public sealed class ActivityAttribute : System.Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}

	public class Activity : Android.Content.Context
	{
		protected internal virtual void OnCreate(Android.OS.Bundle savedInstanceState)
		{
		}
	}

	public class Instrumentation
	{
		// How the host runs an activity's OnCreate.
		public void CallActivityOnCreate(Activity activity, Android.OS.Bundle icicle)
		{
			activity.OnCreate(icicle);
		}
	}
}

namespace Android.Content
{
	public class Context
	{
	}
}

namespace Android.Media
{
	public enum RingerMode
	{
		Silent = 0,
		Vibrate = 1,
		Normal = 2
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Preferences
{
	public class PreferenceManager
	{
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// There are no library resources to remap.
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.Views
{
	public class View
	{
	}
}

namespace Android.Widget
{
	public class Toast
	{
	}
}
