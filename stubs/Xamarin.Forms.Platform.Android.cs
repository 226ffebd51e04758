// Stand-in for Xamarin.Forms' Android platform: no phone screen here, just the services Forms asks for.
using System;
using System.Reflection;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
        {
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, PlatformServices>();
            DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, PlatformServices>());
        }
    }

    // Every member not named here gives its type's default.
    public class PlatformServices : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case "GetAssemblies": return AppDomain.CurrentDomain.GetAssemblies();
                case "GetSystemResources": return new ResourceDictionary();
            }
            var type = method.ReturnType;
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        /// <summary>
        /// This stub only sets Application.Current, while the real LoadApplication also renders the
        /// app's main page in the activity.
        /// </summary>
        protected void LoadApplication(Application application) => Application.Current = application;
    }
}
