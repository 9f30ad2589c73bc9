/*
 * A WPF page that swaps itself for other pages and, on button clicks, writes fixed tweak values
 * into the Windows registry under HKEY_LOCAL_MACHINE and HKEY_CURRENT_USER. Navigation handlers
 * replace this control's own Content with a new page instance. The tweak handlers each open or
 * create one or more subkeys with CreateSubKey, write hard-coded values, and then show a
 * confirmation box. No handler reads a value back or keeps state between clicks, so clicks can
 * come in any order and repeated clicks just rewrite the same values. HKLM writes need an elevated
 * process, and a failed write throws before the confirmation appears.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using PCOptimizerFinal;
using Microsoft.Win32;

namespace PCOptimizer
{
    public partial class UserControl2 : UserControl
    {

        public UserControl2()
        {
            // Loads the XAML layout; the Click names wired there must match the handler names
            // below, including the lower-case ones.
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e) // PAGE 1
        {
            // Assigning Content replaces this control's visual tree with the new page, so the new
            // page is nested inside this UserControl2 rather than replacing it in the parent
            // window. A fresh instance is built on every click, so no page state survives
            // navigation.
            Content = new UserControl1();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Same nesting as above; each click builds a new UserControl3.
            Content = new UserControl3();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e) // Vanguard
        {
            // Builds a new UserControl4 as this control's content.
            Content = new UserControl4();
        }

        private void Button_Click_3(object sender, RoutedEventArgs e) // PAGE 4 Global
        {
            // Builds a new UserControl5 as this control's content.
            Content = new UserControl5();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e) // PAGE 5 Unnecessary + Game Mode
        {
            // Builds a new UserControl6 as this control's content.
            Content = new UserControl6();
        }

        private void Button_Click_5(object sender, RoutedEventArgs e) // Exit
        {
            // Ends the whole process at once with exit code 0, rather than closing a window
            // through the normal WPF shutdown path.
            Environment.Exit(0);
        }

        private void Button_Click_6(object sender, RoutedEventArgs e) // Power Mizer
        {
            // The GUID key is the display adapter device class; "0000" is its first instance
            // subkey, so only that instance is changed. CreateSubKey opens the key writable, or
            // creates it if it is missing.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key1.SetValue("powermizerenable", 0x00000001, RegistryValueKind.DWord);
            // Each CreateSubKey call reopens the same subkey, so all four values in this handler
            // end up in one key.
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key2.SetValue("powermizerlevel", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key3 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key3.SetValue("powermizerlevelac", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            // Written as a DWord from a hex literal; the value is used as given.
            key4.SetValue("perflevelsrc", 0x0000222a, RegistryValueKind.DWord);
            // Only reached if all four writes succeed; an exception from any earlier write skips
            // the message, and the writes already done are not undone.
            MessageBox.Show("Power Mizer Disabled", "Alrilio's PC Optimizer");
        }

        private void slowdowncore(object sender, RoutedEventArgs e) // Core Slowdown
        {
            // Writes a single DWord of 0 under the same adapter instance key used by the Power
            // Mizer handler.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key1.SetValue("enablecoreslowdown", 0x00000000, RegistryValueKind.DWord);
            MessageBox.Show("Core Slowdown Disabled", "Alrilio's PC Optimizer");
        }

        private void preemptions(object sender, RoutedEventArgs e) // Preemptions
        {
            // All five values go to the adapter instance key 0000; four are flag-style 1 values
            // and RMPcieLinkSpeed gets 4.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key1.SetValue("DisableCudaContextPreemption", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key2.SetValue("DisablePreemption", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key3 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key3.SetValue("DisableWriteCombining", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key4.SetValue("RMPcieLinkSpeed", 0x00000004, RegistryValueKind.DWord);
            RegistryKey key5 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            // If any write before this one throws, the later values are not written and the
            // earlier ones stay.
            key5.SetValue("EnableRID61684", 0x00000001, RegistryValueKind.DWord);

            MessageBox.Show("Preemptions Disabled", "Alrilio's PC Optimizer");
        }

        private void amd1(object sender, RoutedEventArgs e) // AMD1
        {
            // Nine DWords written to the same adapter instance key. The mix of 1 and 0 depends on
            // each value's name: the Disable* values and the deep-sleep one get 1, while the
            // Enable* and mode values get 0.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key1.SetValue("DisableDMACopy", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key2.SetValue("DisableBlockWrite", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key3 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key3.SetValue("StutterMode", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key4.SetValue("EnableUlps", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key5 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key5.SetValue("PP_SclkDeepSleepDisable", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key6 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            // A value of 0 here, with the name as it stands, turns the automatic thermal
            // throttling flag off for this adapter instance.
            key6.SetValue("PP_ThermalAutoThrottlingEnable", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key7 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key7.SetValue("DisableDrmdmaPowerGating", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key8 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key8.SetValue("KMD_EnableComputePreemption", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key9 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000");
            key9.SetValue("KMD_DeLagEnabled", 0x00000000, RegistryValueKind.DWord);

            // The message is the same whatever the hardware is, since the handler checks nothing
            // before writing.
            MessageBox.Show("Power Saving Disabled", "Alrilio's PC Optimizer");
        }

        private void amd2(object sender, RoutedEventArgs e) // AMD2
        {
            // Targets the UMD subkey under adapter instance 0000, and creates it if absent.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000\\UMD");
            // The DWord comes from a hex literal and is written as it stands.
            key1.SetValue("ShaderCache", 0x00000c80, RegistryValueKind.DWord);
            
            MessageBox.Show("Shader Cache Disabled", "Alrilio's PC Optimizer");
        }

        private void amd3(object sender, RoutedEventArgs e) // AMD Tess
        {
            // The first four values in this handler all go into the UMD subkey, each through its
            // own CreateSubKey call on the same path.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000\\UMD");
            key1.SetValue("Tessellation_OPTION", 0x00000c80, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000\\UMD");
            key2.SetValue("Tessellation", 0x00000c1c, RegistryValueKind.DWord);
            RegistryKey key3 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000\\UMD");
            key3.SetValue("VSyncControl", 0x00000bb8, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.LocalMachine.CreateSubKey("system\\currentcontrolset\\control\\class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000\\UMD");
            key4.SetValue("TFQ", 0x00000c80, RegistryValueKind.DWord);
            // This path names one exact display path and EDID subkey; CreateSubKey builds the
            // whole chain if it does not exist, so the value is written even on machines that
            // never had that key.
            RegistryKey key5 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{4d36e968-e325-11ce-bfc1-08002be10318}\\0000\\DAL2_DATA__2_0\\DisplayPath_4\\EDID_D109_78E9\\Option");
            // The literal has no 0x prefix, so it is a decimal long; the QWord kind stores all 64
            // bits.
            key5.SetValue("ProtectionControl", 100000001000000L, RegistryValueKind.QWord);
            RegistryKey key6 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\amdlog");
            // In the standard service Start codes 4 means disabled, so the amdlog service will not
            // start on later boots; a missing service key is created holding only this value.
            key6.SetValue("Start", 0x00000004, RegistryValueKind.DWord);

            MessageBox.Show("Tesselation Optimized", "Alrilio's PC Optimizer");
        }

        private void windows1(object sender, RoutedEventArgs e) // Unnecessary Settings
        {
            // The handler mixes hives. HKCU writes affect only the user running the program, while
            // HKLM writes are machine-wide and need elevation.
            RegistryKey key1 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\SearchSettings");
            key1.SetValue("SafeSearchMode", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Policies\\Microsoft\\Windows\\Windows Search");
            key2.SetValue("AllowCloudSearch", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key3 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Search");
            key3.SetValue("DeviceHistoryEnabled", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.CurrentUser.CreateSubKey("Control Panel\\International\\User Profile");
            key4.SetValue("HttpAcceptLanguageOptOut", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key5 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced");
            key5.SetValue("Start_TrackProgs", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key6 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Personalization\\Settings");
            key6.SetValue("AcceptedPrivacyPolicy", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key7 = Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop");
            key7.SetValue("JPEGImportQuality", 0x00000064, RegistryValueKind.DWord);
            // The Firefox policy key is created even when Firefox is not installed.
            RegistryKey key8 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Policies\\Mozilla\\Firefox");
            key8.SetValue("DisableAppUpdate", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key9 = Registry.CurrentUser.CreateSubKey("Control Panel\\Accessibility");
            key9.SetValue("DynamicScrollbars", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key10 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Power");
            key10.SetValue("HiberbootEnabled", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key11 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Schedule\\Maintenance");
            key11.SetValue("MaintenanceDisabled", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key12 = Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop");
            // No kind is given, so SetValue picks the kind from the .NET type and a string is
            // stored as a REG_SZ.
            key12.SetValue("MenuShowDelay", "0");
            RegistryKey key13 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile");
            // A string passed with the DWord kind is converted to a number before it is stored, so
            // "0" becomes the DWord 0. A string that cannot be parsed as a number would throw
            // here.
            key13.SetValue("SystemResponsiveness", "0",RegistryValueKind.DWord);
            RegistryKey key14 = Registry.LocalMachine.CreateSubKey("System\\CurrentControlSet\\Control\\CrashControl");
            // Same string-to-DWord conversion; "1" is stored as the number 1.
            key14.SetValue("DisplayParameters", "1",RegistryValueKind.DWord);
            RegistryKey key15 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Device Metadata");
            key15.SetValue("PreventDeviceMetadataFromNetwork", "1",RegistryValueKind.DWord);
            RegistryKey key16 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Power");
            // Written under Control\Power, a different key from the Session Manager\Power key used
            // for HiberbootEnabled above.
            key16.SetValue("HibernateEnabled", "0",RegistryValueKind.DWord);

            // Mouse
            RegistryKey key17 = Registry.CurrentUser.CreateSubKey("Control Panel\\Mouse");
            // All three mouse values are set to 0 in the current user's Control Panel\Mouse key;
            // each string is converted to a DWord.
            key17.SetValue("MouseSpeed", "0",RegistryValueKind.DWord);
            RegistryKey key18 = Registry.CurrentUser.CreateSubKey("Control Panel\\Mouse");
            key18.SetValue("MouseThreshold1", "0", RegistryValueKind.DWord);
            RegistryKey key19 = Registry.CurrentUser.CreateSubKey("Control Panel\\Mouse");
            key19.SetValue("MouseThreshold2", "0", RegistryValueKind.DWord);

            // Reached only after all nineteen writes succeed; a failure partway leaves the values
            // written up to that point in place.
            MessageBox.Show("Unnecessary Settings Disabled", "Alrilio's PC Optimizer");
        }

        private void windows2(object sender, RoutedEventArgs e) // Services
        {   
            // Services are changed by rewriting their Start value, which takes effect at next boot
            // or service control manager reload rather than stopping running services. In the
            // standard codes 4 is disabled and 3 is manual start.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\GoogleChromeElevationService");
            // If the service is not installed, CreateSubKey creates a bare service key that holds
            // only Start.
            key1.SetValue("Start",4, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\gupdate");
            key2.SetValue("Start", 4, RegistryValueKind.DWord);
            RegistryKey key3 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\gupdatem");
            key3.SetValue("Start", 4, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\MicrosoftEdgeElevationService");
            key4.SetValue("Start", 4, RegistryValueKind.DWord);
            RegistryKey key5 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\edgeupdate");
            key5.SetValue("Start", 4, RegistryValueKind.DWord);
            RegistryKey key6 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\edgeupdatem");
            key6.SetValue("Start", 4, RegistryValueKind.DWord);
            RegistryKey key7 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\MozillaMaintenance");
            key7.SetValue("Start", 4, RegistryValueKind.DWord);
            RegistryKey key8 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\Origin Client Service");
            // The three game-client services get 3, so they stay usable on demand, unlike the
            // updater and elevation services above, which get 4.
            key8.SetValue("Start", 3, RegistryValueKind.DWord);
            RegistryKey key9 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\Origin Web Helper Service");
            key9.SetValue("Start", 3, RegistryValueKind.DWord);
            RegistryKey key10 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\Steam Client Service");
            key10.SetValue("Start", 3, RegistryValueKind.DWord);
            
            // The message says disabled even though the last three services are set to manual
            // start.
            MessageBox.Show("Services Disabled", "Alrilio's PC Optimizer");
        }

        private void windows3(object sender, RoutedEventArgs e) // Unnecessary Updates
        {
            // The same value name is written to five separate locations: policy manager current
            // and default, Windows Update UX settings, and group policy. Each location is written
            // independently.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\PolicyManager\\current\\device\\Update");
            key1.SetValue("ExcludeWUDriversInQualityUpdate",0x00000001, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\PolicyManager\\default\\Update");
            key2.SetValue("ExcludeWUDriversInQualityUpdate", 0x00000001, RegistryValueKind.DWord);
            // This one writes a value named "value" inside a subkey named after the setting,
            // instead of a value named after the setting.
            RegistryKey key3 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\PolicyManager\\default\\Update\\ExcludeWUDriversInQualityUpdate");
            key3.SetValue("value", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\WindowsUpdate\\UX\\Settings");
            key4.SetValue("ExcludeWUDriversInQualityUpdate", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key5 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Policies\\Microsoft\\Windows\\WindowsUpdate");
            key5.SetValue("ExcludeWUDriversInQualityUpdate", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key6 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\DriverSearching");
            // SearchOrderConfig 0 is the last write, under DriverSearching, and is separate from
            // the Windows Update keys above.
            key6.SetValue("SearchOrderConfig", 0x00000000, RegistryValueKind.DWord);

            MessageBox.Show("Unnecessary Updates Disabled", "Alrilio's PC Optimizer");
        }

        private void windows4(object sender, RoutedEventArgs e) // Game Tweaks
        {
            // The first four writes go into the multimedia scheduler's Games task key; the last
            // goes to PriorityControl.
            RegistryKey key1 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile\\Tasks\\Games");
            key1.SetValue("Affinity", 0X00000000, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile\\Tasks\\Games");
            // With the String kind the bool is stored as its text form "False", not as a number.
            key2.SetValue("Background Only", false, RegistryValueKind.String);
            RegistryKey key3 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile\\Tasks\\Games");
            // The hex literal is written as a DWord as it stands.
            key3.SetValue("Clock Rate", 0x00002710, RegistryValueKind.DWord);
            RegistryKey key4 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile\\Tasks\\Games");
            key4.SetValue("GPU Priority", 0x00000008, RegistryValueKind.DWord);
            RegistryKey key5 = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\PriorityControl");
            // The hex literal is written as a DWord as it stands; the handler does not read or
            // save the previous value, so nothing here can restore it.
            key5.SetValue("Win32PrioritySeparation", 0x00000026, RegistryValueKind.DWord);
            
            MessageBox.Show("Game Tweaks Enabled", "Alrilio's PC Optimizer");
        }

        private void gamebar1(object sender, RoutedEventArgs e) // Game Bar off
        {
            // Only the current user's hive is touched, so other accounts keep their own Game Bar
            // settings.
            RegistryKey key1 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\GameDVR");
            key1.SetValue("AppCaptureEnabled", 0x00000000, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.CurrentUser.CreateSubKey("System\\GameConfigStore");
            // gamebar2 writes the same two values with 1, so these two handlers toggle each other.
            key2.SetValue("GameDVR_Enabled", 0x00000000, RegistryValueKind.DWord);

            MessageBox.Show("Game Bar Disabled", "Alrilio's PC Optimizer");
        }

        private void gamebar2(object sender, RoutedEventArgs e) // Game Bar on
        {
            // Mirror of gamebar1; these are the only handlers that restore values another handler
            // changes.
            RegistryKey key1 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\GameDVR");
            key1.SetValue("AppCaptureEnabled", 0x00000001, RegistryValueKind.DWord);
            RegistryKey key2 = Registry.CurrentUser.CreateSubKey("System\\GameConfigStore");
            key2.SetValue("GameDVR_Enabled", 0x00000001, RegistryValueKind.DWord);

            MessageBox.Show("Game Bar Enabled", "Alrilio's PC Optimizer");
        }

        private void sticky(object sender, RoutedEventArgs e) // Sticky Keys
        {
            // Flags is written as a string (REG_SZ) under the current user, replacing whatever
            // flags were there before.
            RegistryKey key1 = Registry.CurrentUser.CreateSubKey("Control Panel\\Accessibility\\StickyKeys");
            key1.SetValue("Flags","506",RegistryValueKind.String);

            MessageBox.Show("Sticky Keys Disabled", "Alrilio's PC Optimizer");
        }

        private void toggle(object sender, RoutedEventArgs e) // Toggle Keys
        {
            RegistryKey key1 = Registry.CurrentUser.CreateSubKey("Control Panel\\Accessibility\\ToggleKeys");
            // Same pattern as Sticky Keys: one string Flags value for the current user, with no
            // read of the old value.
            key1.SetValue("Flags","34", RegistryValueKind.String);

            MessageBox.Show("Toggle Keys Disabled", "Alrilio's PC Optimizer");
        }
    }
}
