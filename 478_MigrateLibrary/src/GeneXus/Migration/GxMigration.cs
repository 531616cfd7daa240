/*
 * Adapts a procedure object to IMigration through reflection. A constructor either takes an
 * instance or resolves a type name and creates one, then LoadMethods looks up four public methods
 * by name and rejects the type unless it has at least one version method and an upgrade or
 * downgrade method. Every call goes through Call, which passes one argument in an array and reads
 * back the value the procedure writes into that slot.
 */
using System;
using System.Reflection;
using Migrate.Library.Migration;

namespace Migrate.Library.GeneXus.Migration
{
    internal class GxMigration : IMigration
    {
        private string AssemblyName { get; set; }

        private Type GxProc { get; set; }
        private object GxProcInstance { get; set; }
        
        private MethodInfo MethodFromVersion { get; set; }
        private MethodInfo MethodToVersion { get; set; }
        
        private MethodInfo MethodUpgrade { get; set; }
        private MethodInfo MethodDowngrade { get; set; }

        public GxMigration(object gxProcInstance)
        {
            GxProcInstance = gxProcInstance;
            GxProc = GxProcInstance?.GetType();
            
            if (GxProc == null)
                throw new InvalidMigrationException(this, "Procedure inválido");

            AssemblyName = GxProc.AssemblyQualifiedName;
            
            LoadMethods();
        }
        
        public GxMigration(string assemblyName)
        {
            AssemblyName = assemblyName;
            
            // Type.GetType needs an assembly-qualified name unless the type is in the calling
            // assembly or mscorlib; an unresolved name returns null.
            GxProc = Type.GetType(assemblyName);
            
            if (GxProc == null)
                throw new InvalidMigrationException(this, "Procedure não encontrado: " + AssemblyName);
      
            GxProcInstance = Activator.CreateInstance(GxProc);
            
            if (GxProcInstance == null)
                throw new InvalidMigrationException(this, "Incapaz de criar uma instância do Procedure");
            
            LoadMethods();
        }
        
        private void LoadMethods()
        {
            // GetMethod finds public methods only and throws AmbiguousMatchException if a name is
            // overloaded.
            MethodFromVersion = GxProc.GetMethod("gxep_fromversion");
            MethodToVersion = GxProc.GetMethod("gxep_toversion");
            
            MethodUpgrade = GxProc.GetMethod("gxep_upgrade");
            MethodDowngrade = GxProc.GetMethod("gxep_downgrade");
                
            if ((MethodFromVersion == null && MethodToVersion == null) ||
                (MethodUpgrade == null && MethodDowngrade == null))
                    throw new InvalidMigrationException(this, "O Procedure deve ter as Stubs 'FromVersion', 'ToVersion' e 'Upgrade' ou 'Downgrade' (ou ambos)");
        }
        
        public Version FromVersion()
        {
            var strVersion = Call(MethodFromVersion, "");
            // A missing version method makes Call return null, giving a null Version; malformed
            // text makes Version.Parse throw.
            return !string.IsNullOrEmpty(strVersion) ? Version.Parse(strVersion) : null;
        }

        public Version ToVersion()
        {
            var strVersion = Call(MethodToVersion, "");
            return !string.IsNullOrEmpty(strVersion) ? Version.Parse(strVersion) : null;
        }

        public bool Upgrade()
        {
            // Both constructors throw unless GxProcInstance is set, so a missing stub always
            // reaches this throw.
            if (GxProcInstance != null && MethodUpgrade == null)
                throw new NotImplementedException("Stub 'Upgrade' não encontrada");
            
            return Call(MethodUpgrade, false);
        }

        public bool Downgrade()
        {
            if (GxProcInstance != null && MethodDowngrade == null)
                throw new NotImplementedException("Stub 'Downgrade' não encontrada");

            return Call(MethodDowngrade, false);
        }

        public override string ToString()
        {
            var fromVer = FromVersion();
            var toVer = ToVersion();
            
            // With versions 1.0 and 2.0 this gives "1.0 to 2.0"; if only one side exists the null
            // concatenates as empty, e.g. " to 2.0".
            return (fromVer == null && toVer == null) ? AssemblyName : fromVer + " to " + toVer;
        }
        
        private T Call<T>(MethodInfo method, T arg)
        {
            if (GxProcInstance != null && method != null)
            {
                object[] parametros = { arg };
                // Invoke copies ref or out results back into parametros, which is how the
                // procedure returns its value; a method with no parameters would make Invoke throw
                // for the extra argument.
                method.Invoke(GxProcInstance, parametros);

                if ((parametros != null) && (parametros.Length > 0))
                {
                    return (T)parametros[0];
                }
            }
            
            return default;
        }
    }
}
