/*
 * Reads the "Skin" app setting and, when it is set, merges the matching skin XAML dictionary into
 * the running application's resources.
 */
using System;
using System.Configuration;
using System.Windows;

namespace Common.Shared
{
    public class SkinManager
    {
        public void LoadSkinFromConfigurationData()
        {
            var skin = ConfigurationManager.AppSettings["Skin"];
            // A missing or empty setting leaves the resources untouched.
            if (string.IsNullOrEmpty(skin)) return;

            // Needs Application.Current to exist; for example Skin=Dark loads Skins/Dark.xaml from
            // the shell assembly.
            Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary
            {
                Source = new Uri("/ForegoundIssueTest.Shell;component/Skins/" + skin + ".xaml", UriKind.Relative)
            });
        }
    }
}
