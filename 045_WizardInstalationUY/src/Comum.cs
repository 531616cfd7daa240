/*
 * Process-wide state shared by the wizard pages: the request object that every backend call
 * mutates, a result object, the IIS opt-in flag, and a registry lookup.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using Wizard_Instalation_UY.ClassesGx;
using Wizard_Instalation_UY.ClassesGx.Ret;

namespace Wizard_Instalation_UY
{
    public static class Comum
    {
        public static bool ConfigurarIIS { get; set; }
        /// <summary>
        /// Reads the 32-bit view of HKLM. Returns true only when the value exists and its text
        /// equals "Sim" exactly, and false when the key or value is missing.
        /// </summary>
        public static bool GetRegister(string chave)
        {
            using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                using (RegistryKey informaticaKey = localKey.OpenSubKey(@"Software\Migrate\DorraVia", true))
                {
                    if (informaticaKey != null && informaticaKey.GetValue(chave) != null)
                    {
                        return string.Equals(informaticaKey.GetValue(chave).ToString(), "Sim");
                    }

                    return false;
                }
            }
        }

        public static SDTParmWizard SDTParmWizard { get;set;} = new SDTParmWizard();
        public static SDTParmWizardRet SDTParmWizardRet { get; set; } = new SDTParmWizardRet();
    }
}
