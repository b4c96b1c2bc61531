#pragma warning disable 1591

namespace ForegoundIssueTest.Shell {
    using System;
    using System.Windows;
    using System.Windows.Threading;
    using Unity;
    
    
    /// <summary>
    /// App
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class App : System.Windows.Application {

        protected override void OnStartup(System.Windows.StartupEventArgs e) {
            base.OnStartup(e);

            var unityContainer = new Unity.UnityContainer();

            unityContainer.RegisterInstance<Unity.IUnityContainer>(unityContainer, new Unity.Lifetime.ContainerControlledLifetimeManager());
            unityContainer.RegisterInstance(unityContainer.Resolve<Common.Shared.SkinManager>());

            var bootstrapper = new Common.Shared.Bootstrapper(unityContainer, () =>
                {
                    return unityContainer.Resolve<ShellView>();
                });

            //Boot up
            bootstrapper.Run();

            unityContainer.Resolve<Common.Shared.SkinManager>().LoadSkinFromConfigurationData();
            ((System.Windows.Window)bootstrapper.ShellView).Show();


            if (!((System.Windows.Window)bootstrapper.ShellView).Activate()) {
                var activationRetry = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(100) };
                activationRetry.Tick += (sender, args) => { if (((System.Windows.Window)bootstrapper.ShellView).Activate()) activationRetry.Stop(); };
                activationRetry.Start();
            }

        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.STAThreadAttribute()]
        public static void Main() {
            App app = new App();
            app.Run();
        }
    }
}

#pragma warning restore 1591
