namespace SerialTester.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono saves a setting that was never set, and so still holds its default, as empty
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                // Reassigning each value marks it as set, so its default is written out rather
                // than saved as empty.
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
