/*
 * Checks that the bootstrapper's shell comes from the container and is registered there, and that
 * the program's compiled resources hold the configured skin and the shell view.
 */
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Resources;
using Common.Shared;
using Unity;
using Unity.Lifetime;
using Xunit;

public class ShellTests
{
    class Shell { }

    [Fact]
    public void BootstrapperCreatesTheShellThroughTheContainerAndRegistersIt()
    {
        var unityContainer = new UnityContainer();
        // Registering the container itself lets types resolved from it take an IUnityContainer
        // dependency.
        unityContainer.RegisterInstance<IUnityContainer>(unityContainer, new ContainerControlledLifetimeManager());
        unityContainer.RegisterInstance(unityContainer.Resolve<SkinManager>());

        var bootstrapper = new Bootstrapper(unityContainer, () => unityContainer.Resolve<Shell>());
        bootstrapper.Run();

        Assert.IsType<Shell>(bootstrapper.ShellView);
        // A second resolve returns the registered instance instead of a new Shell, which shows Run
        // registered it.
        Assert.Same(bootstrapper.ShellView, unityContainer.Resolve<Shell>());
    }

    [Fact]
    public void ProgramHoldsTheConfiguredSkinBesideTheShellView()
    {
        var program = typeof(SkinManager).Assembly;
        // Reads the setting from the program assembly's own config file rather than the test
        // runner's.
        var skin = ConfigurationManager.OpenExeConfiguration(program.Location).AppSettings.Settings["Skin"].Value;

        // WPF compiles XAML to BAML in the g.resources stream under lowercased names, hence the
        // lowercase ".baml" keys.
        using (var reader = new ResourceReader(program.GetManifestResourceStream("ForegoundIssueTest.Shell.g.resources")))
        {
            var names = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToList();
            // For example Skin=Dark expects "skins/dark.baml".
            Assert.Contains("skins/" + skin.ToLowerInvariant() + ".baml", names);
            Assert.Contains("shellview.baml", names);
        }
    }
}
