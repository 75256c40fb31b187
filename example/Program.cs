// Does the Android host's part: launches the app's MainLauncher activity.
using Android.App;
using MyFirstGPSApp;

new Instrumentation().CallActivityOnCreate(new MainActivity(), null);
