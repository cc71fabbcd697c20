using System;
using System.Configuration;

namespace Exos.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Mono's settings provider writes every value still at its default as empty, and reads it
        /// back so, which loses LogName, ChartColor and the like after the first save. Under Mono
        /// each value is set to itself before a save, so that it is written out.
        /// </summary>
        public Settings() {
            if (Type.GetType("Mono.Runtime") != null) {
                SettingsSaving += (sender, e) => {
                    foreach (SettingsProperty p in Properties) {
                        this[p.Name] = this[p.Name];
                    }
                };
            }
        }
    }
}
