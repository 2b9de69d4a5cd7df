/*
 * Loads an assembly carried as a manifest resource inside the executing assembly, then answers the
 * app domain's resource lookups from it. The static constructor hooks both resolve events before
 * calling Assembly.Load on a name built from the executing assembly's simple name, so that load is
 * served by OnAssemblyResolve. That handler reads the resource stream's bytes through
 * ResourceLoader.LoadBytes and loads them. Calling EnsureInitialized does nothing itself but
 * forces the static constructor to run.
 */
using App;

using System;
using System.IO; 
using System.Reflection; 


namespace App
{
    class EmbeddedAssemblyLoader
    {
        static readonly Assembly resourceAssembly;
        /// <summary>
        /// The handlers are attached before the Load call so OnAssemblyResolve is already in place
        /// to supply the requested assembly.
        /// </summary>
        static EmbeddedAssemblyLoader()  
        {
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve; 
            var executingAssembly = Assembly.GetExecutingAssembly(); 
            var resourceName = GetResourceName(executingAssembly);
            resourceAssembly
                = Assembly.Load(resourceName);
        }
        public EmbeddedAssemblyLoader()
        {
        }
        internal static void EnsureInitialized() { }  
        static Assembly OnAssemblyResolve( object sender, System.ResolveEventArgs args)
        { 
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            var resourceName = GetResourceName(executingAssembly);
            
            // A prefix test is used because the requested name can carry version and culture parts
            // after the simple name.
            if (args.Name.StartsWith(resourceName))
            { 
                Stream stream = executingAssembly.GetManifestResourceStream(resourceName);
                byte[] bytes = ResourceLoader.LoadBytes(97L, stream); 
                return Assembly.Load(bytes);
            } 
            return null;
        }
        static string GetResourceName(Assembly assembly)
        {
            String name = assembly.FullName; 

            int commaIndex = name.IndexOf(','); 
            if (commaIndex >= 0) name = name.Substring(0, commaIndex); 

            return string.Concat(name, '&', '&');
        }
        static Assembly OnResourceResolve(object sender, System.ResolveEventArgs args) 
        { 
            
            // While the field is still null the final return yields null; otherwise only an exact,
            // case-sensitive match among the loaded assembly's resource names returns it.
            if (resourceAssembly != null)
            {
                String[] names = resourceAssembly.GetManifestResourceNames();
                for (int index = 0; index < names.Length; index++)
                {
                    var name = names[index];
                    if (string.Equals(name, args.Name)) return resourceAssembly;
                }
                return null;
            }
            return resourceAssembly; 
        }
    }
}
