using Android.App;

// The app's Resource class, as Xamarin.Android names it for the runtime (the device maps resource names to ids through it).
[assembly: Android.Runtime.ResourceDesigner("EmergencyApp.Resource", IsApplication = true)]
