namespace GalvoZa.BehavioralHealthC.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font MenuFont {
            get {
                return ((global::System.Drawing.Font)(this["MenuFont"]));
            }
            set {
                this["MenuFont"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime OnePatientBeginDate {
            get {
                return ((global::System.DateTime)(this["OnePatientBeginDate"]));
            }
            set {
                this["OnePatientBeginDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime OnePatientEndDate {
            get {
                return ((global::System.DateTime)(this["OnePatientEndDate"]));
            }
            set {
                this["OnePatientEndDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime PatientAppointmentsBeginDate {
            get {
                return ((global::System.DateTime)(this["PatientAppointmentsBeginDate"]));
            }
            set {
                this["PatientAppointmentsBeginDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime PatientAppointmentsEndDate {
            get {
                return ((global::System.DateTime)(this["PatientAppointmentsEndDate"]));
            }
            set {
                this["PatientAppointmentsEndDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime PCCMedicationsBeginDate {
            get {
                return ((global::System.DateTime)(this["PCCMedicationsBeginDate"]));
            }
            set {
                this["PCCMedicationsBeginDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime PCCLabsBeginDate {
            get {
                return ((global::System.DateTime)(this["PCCLabsBeginDate"]));
            }
            set {
                this["PCCLabsBeginDate"] = value;
            }
        }
    }
}
