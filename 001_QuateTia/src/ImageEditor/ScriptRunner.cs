/*
 * Finds script accounts on disk, turns each into a cached invocation and runs it under a time
 * limit. GetScriptThread either loads a plugin DLL or compiles C# or VB source in memory. It then
 * picks the first public concrete type with an Execute method, creates one instance and stores it
 * in userScripts under the account identifier. Later calls reuse that entry until ReloadScript
 * replaces it. RunScript fills the cached entry with the file paths and parent form, calls Execute
 * on a new STA thread, waits up to MaxExecutionTime seconds and rethrows whatever failure the
 * thread recorded. Because the entry is shared, every run of one identifier reuses the same script
 * object.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Threading;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Helper class to handle script execution, with custom TimeOut behavior
    /// </summary>
    internal static class ScriptRunner
    {
        #region Internal thread class

        /// <summary>
        /// Pairs the compiled entry method and instance with the inputs and outcome of one run;
        /// RunScript and ExecuteThreadMethod overwrite the mutable members on each run of the same
        /// cached object.
        /// </summary>
        private sealed class ScriptInvocation
        {
            private readonly string identifier;
            private readonly Assembly assembly;
            private readonly MethodInfo scriptMethod;
            private readonly object scriptObject;

            private string[] filePaths;
            private System.Windows.Forms.Form parent;
            /// <summary>
            /// Cleared when Execute returns normally and set when it throws; after an abort it
            /// keeps whatever the previous run left.
            /// </summary>
            private Exception exception;

            #region Constructor

            public ScriptInvocation(string identifier, Assembly assembly, MethodInfo scriptMethod, object scriptObject)
            {
                this.identifier = identifier;
                this.assembly = assembly;
                this.scriptMethod = scriptMethod;
                this.scriptObject = scriptObject;
            }

            #endregion
            #region Properties

            public string ScriptIdentifier
            {
                get { return identifier; }
            }

            public Assembly CompiledAssembly
            {
                get { return assembly; }
            }

            public MethodInfo EntryMethod
            {
                get { return scriptMethod; }
            }

            public object Instance
            {
                get { return scriptObject; }
            }

            public string[] FilePaths
            {
                get { return filePaths; }
                set { filePaths = value; }
            }

            public System.Windows.Forms.Form Parent
            {
                get { return parent; }
                set { parent = value; }
            }

            public Exception Exception
            {
                get { return exception; }
                set { exception = value; }
            }

            #endregion
        }

        #endregion
        #region Private

        /// <summary>
        /// Cache keyed by account identifier. Every access happens under a lock on the dictionary
        /// itself.
        /// </summary>
        private static readonly Dictionary<string, ScriptInvocation> userScripts = new Dictionary<string, ScriptInvocation>();

        /// <summary>
        /// Scans DLL, C# and VB files in that order; a folder that does not exist adds nothing.
        /// </summary>
        private static void FindScriptAccounts(List<SharingAccount> scriptAccounts, string folder)
        {
            if (!Directory.Exists(folder))
            {
                return;
            }

            FindScriptAccounts(scriptAccounts, folder, "*.dll");
            FindScriptAccounts(scriptAccounts, folder, "*.cs");
            FindScriptAccounts(scriptAccounts, folder, "*.vb");
        }

        /// <summary>
        /// A file that fails to load is skipped on its own, so one broken script does not hide the
        /// rest of the folder.
        /// </summary>
        private static void FindScriptAccounts(List<SharingAccount> scriptAccounts, string folder, string searchPattern)
        {
            foreach (string filePath in Directory.GetFiles(folder, searchPattern))
            {
                try
                {
                    ScriptAccount scriptAccount = ScriptAccount.Load(filePath);
                    scriptAccounts.Add(scriptAccount);
                }
                catch (System.Exception)
                {
                    // Skip files that cannot be loaded as scripts
                }
            }
        }

        /// <summary>
        /// Thread body: Execute receives exactly two arguments, the paths and the parent form.
        /// Reflection wraps exceptions thrown by the script in TargetInvocationException before
        /// they are recorded.
        /// </summary>
        private static void ExecuteThreadMethod(object param)
        {
            var scriptThread = (ScriptInvocation)param;

            try
            {
                scriptThread.EntryMethod.Invoke(scriptThread.Instance, new object[] { scriptThread.FilePaths, scriptThread.Parent });
                // Reset on success so that a failure from an earlier run of the same cached object
                // is not rethrown.
                scriptThread.Exception = null;
            }
            catch (ThreadAbortException)
            {
                // Silently ignore exception when the thread is aborted after a timeout
            }
            catch (System.Exception ex)
            {
                scriptThread.Exception = ex;
            }
        }

        /// <summary>
        /// Returns the cached entry when present, otherwise builds it. Failures throw before
        /// anything is cached, so the next call tries again.
        /// </summary>
        private static ScriptInvocation GetScriptThread(ScriptAccount scriptAccount)
        {
            lock (userScripts)
            {
                ScriptInvocation scriptThread;
                if (userScripts.TryGetValue(scriptAccount.Identifier, out scriptThread))
                {
                    return scriptThread;
                }

                Assembly assembly;
                if (scriptAccount.Type == ScriptAccount.ScriptType.Plugin)
                {
                    // Plugin accounts are loaded as an already compiled DLL from the account's
                    // path instead of being compiled.
                    assembly = Assembly.LoadFrom(scriptAccount.FilePath);
                }
                else
                {
                    CodeDomProvider codeProvider;

                    if (scriptAccount.CSharp)
                    {
                        codeProvider = new Microsoft.CSharp.CSharpCodeProvider();
                    }
                    else
                    {
                        codeProvider = new Microsoft.VisualBasic.VBCodeProvider();
                    }

                    // Compiles to a library kept in memory without debug information, so no output
                    // file is written.
                    CompilerParameters cp = new CompilerParameters
                    {
                        GenerateExecutable = false,
                        GenerateInMemory = true,
                        IncludeDebugInformation = false
                    };

                    // A reference string of six characters or fewer after trimming is ignored
                    // entirely, for example "a.dll" with five. Otherwise each entry is stripped of
                    // line breaks and blanks and empty ones are skipped, so "a;;b" adds a and b.
                    if (!string.IsNullOrEmpty(scriptAccount.References) && scriptAccount.References.Trim().Length > 6)
                    {
                        string[] references = scriptAccount.References.Split(new[] { ';' });
                        foreach (string reference in references)
                        {
                            // Remove any invalid characters
                            string trimmedReference = reference.Replace("\r", string.Empty).Replace("\n", string.Empty).Trim();
                            if (!string.IsNullOrEmpty(trimmedReference))
                            {
                                cp.ReferencedAssemblies.Add(trimmedReference);
                            }
                        }
                    }

                    CompilerResults compilerResults = codeProvider.CompileAssemblyFromSource(cp, scriptAccount.Body);
                    if (compilerResults.Errors.HasErrors)
                    {
                        string errorMessage = string.Empty;
                        foreach (CompilerError error in compilerResults.Errors)
                        {
                            errorMessage += string.Format("Compilation error. Line {0} - {1}", error.Line, error.ErrorText) + Environment.NewLine;
                        }

                        errorMessage = errorMessage.Trim().Trim('\n').Trim('\r').Trim();
                        throw new ApplicationException(errorMessage);
                    }

                    assembly = compilerResults.CompiledAssembly;
                }

                Type scriptType = null;
                MethodInfo executeMethod = null;
                // The first qualifying type in GetTypes order wins; a public non-abstract type
                // without an Execute method is passed over.
                foreach (Type type in assembly.GetTypes())
                {
                    if (type.IsPublic && !type.IsAbstract)
                    {
                        // GetMethod by name alone throws AmbiguousMatchException if the type has
                        // several public overloads of Execute.
                        executeMethod = type.GetMethod("Execute");
                        if (executeMethod != null)
                        {
                            scriptType = type;
                            break;
                        }
                    }
                }

                if (executeMethod == null)
                {
                    throw new ApplicationException(Resources2.ClassImplementingMethodExecuteNotFound);
                }

                // CreateInstance with a type name uses the public parameterless constructor.
                object scriptObject = assembly.CreateInstance(scriptType.FullName);
                scriptThread = new ScriptInvocation(scriptAccount.Identifier, assembly, executeMethod, scriptObject);
                // The entry is added only after compiling, finding the method and creating the
                // instance have all succeeded.
                userScripts.Add(scriptAccount.Identifier, scriptThread);
                return scriptThread;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Searches the Scripts folder beside the application assembly, then the installer's
        /// scripts folder. Any folder error ends the search but keeps the accounts found so far.
        /// </summary>
        public static List<SharingAccount> FindScriptAccounts()
        {
            List<SharingAccount> scriptAccounts = new List<SharingAccount>();

            try
            {
                string appScriptsFolder = Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyPath), "Scripts");
                FindScriptAccounts(scriptAccounts, appScriptsFolder);
                // Plain string comparison, so the same folder written with different casing or a
                // trailing separator is scanned twice.
                if (appScriptsFolder != Installer.ScriptsFolder)
                {
                    FindScriptAccounts(scriptAccounts, Installer.ScriptsFolder);
                }
            }
            catch (System.Exception)
            {
                // Silently ignore folder errors
            }

            return scriptAccounts;
        }

        public static void RunScript(ScriptAccount scriptAccount, string[] filePaths, System.Windows.Forms.Form parent)
        {
            // Load and compilation errors are thrown from here, before any thread starts.
            ScriptInvocation scriptThread = GetScriptThread(scriptAccount);
            scriptThread.FilePaths = filePaths;
            scriptThread.Parent = parent;

            Thread thread = new Thread(ExecuteThreadMethod);
            // A single-threaded apartment lets the script use components that require STA, such as
            // WinForms dialogs and the clipboard.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start(scriptThread);

            // The timeout is in seconds and Join takes milliseconds: 30 becomes 30000 ms. A value
            // of 0 makes Join return at once, so a script that has not already finished is
            // aborted.
            if (thread.Join(scriptAccount.MaxExecutionTime * 1000) == false)
            {
                // Abort raises ThreadAbortException inside the script thread, which
                // ExecuteThreadMethod swallows, so the timeout is reported here instead.
                thread.Abort();
                throw new ApplicationException(string.Format(Resources2.AbordingScriptExecutionTimeoutAfter0Seconds, scriptAccount.MaxExecutionTime));
            }

            if (scriptThread.Exception != null)
            {
                throw scriptThread.Exception;
            }
        }

        /// <summary>
        /// Removing the entry before calling GetScriptThread forces a fresh load or compile. The
        /// nested lock is reentrant on the same thread, and a failed compile leaves the identifier
        /// uncached.
        /// </summary>
        public static void ReloadScript(ScriptAccount scriptAccount)
        {
            lock (userScripts)
            {
                userScripts.Remove(scriptAccount.Identifier);
                GetScriptThread(scriptAccount);
            }
        }
        #endregion
    }
}
