/*
 * Keeps one running instance per Windows session through .NET Remoting over an IPC channel instead
 * of a mutex. The first instance registers a server channel whose port name is the session ID and
 * publishes itself as SingleApplication.rem. A later launch finds the earlier process and calls
 * OnRunNextInstance on that object with its own arguments. If the earlier process has a different
 * file version, it is first sent /quit, and the new process takes the channel once that call is
 * delivered.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Security.Principal;
using System.Threading;

namespace QuateTia.Screenpresso
{

    /// <summary>
    /// 简单的程序实例化帮助类, 免去创建mutex等本实现使用RemoteObject机制.
    /// </summary>
    public class SingleApplication : MarshalByRefObject, ISingleApplication, IDisposable
    {
        private string app;
        private IChannel channel;

        private bool disableSingleInstance;

        public bool DisableSingleInstance
        {
            get { return disableSingleInstance; }
            set { disableSingleInstance = value; }
        }

        public static void RemoteRunCommand(string[] commandLineArgs)
        {
            // The delivery result is dropped, so callers cannot tell whether any instance received
            // the arguments.
            attemptTimes(commandLineArgs, GetUserSessionId());
        }

        public static int GetUserSessionId()
        {
            try
            {
                // Session ID doubles as the IPC port name, so server and clients in one session
                // must compute the same value.
                return Process.GetCurrentProcess().SessionId;
            }
            catch (Exception)
            {
                try
                {
                    Thread.Sleep(500);
                    return Process.GetCurrentProcess().SessionId;
                }
                catch (Exception)
                {
                    // After two failures the fallback is session 0.
                    return 0;
                }
            }
        }

        public void Dispose()
        {
            unregisterChannel(false, 0);
            GC.SuppressFinalize(this);
        }

        public virtual int OnInitialize(string[] commandLineArgs)
        {
            return 0;
        }

        public virtual void OnRun(string[] commandLineArgs)
        {
        }

        public virtual void OnRunNextInstance(string[] commandLine)
        {
        }

        /// <summary>
        /// Returning null gives the published object no lease, so Remoting does not disconnect it
        /// while idle.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        private static bool attemptTimes(string[] commandLineArgs, int sessionId)
        {
            // Two tries, each failure followed by a 200 ms sleep, so an unreachable server costs
            // about 400 ms before false is returned.
            for (int num = 0; num < 2; num++)
            {
                try
                {
                    ((ISingleApplication)Activator.GetObject(typeof(SingleApplication), string.Format("ipc://{0}/SingleApplication.rem", sessionId))).OnRunNextInstance(commandLineArgs);
                    return true;
                }
                catch (Exception)
                {
                    Thread.Sleep(200);
                }
            }
            return false;
        }

        private bool hasSameProcess(string[] commandLineArgs)
        {
            int userSessionId = GetUserSessionId();
            Process currentProcess = Process.GetCurrentProcess();
            string processName = currentProcess.ProcessName;
            string fileVersion = currentProcess.MainModule.FileVersionInfo.FileVersion;
            foreach (Process process in Process.GetProcesses())
            {
                string text = process.ProcessName.ToLower();
                if (text == processName || text.Contains(app) && !text.Contains("screenpressorpc") && !text.Contains("screenpressocapture"))
                {
                    if (process.SessionId == userSessionId && process.Id != currentProcess.Id)
                    {
                        try
                        {
                            // A version mismatch whose /quit call is delivered leaves the loop so
                            // this process registers below. If reading the other module throws,
                            // the empty catch falls through to forwarding.
                            if (process.MainModule.FileVersionInfo.FileVersion != fileVersion && attemptTimes(new string[1] { "/quit" }, userSessionId))
                            {
                                break;
                            }
                        }
                        catch
                        {
                        }
                        // Same version, or /quit undelivered: the arguments go to the running
                        // instance, and false signals that another instance owns the session.
                        attemptTimes(commandLineArgs, userSessionId);
                        return false;
                    }
                }
            }
            // No rival remains, so this process becomes the server; false here means registration
            // threw.
            return unregisterChannel(true, userSessionId);
        }

        private bool unregisterChannel(bool start, int sessionId)
        {
            BinaryServerFormatterSinkProvider binaryServerFormatterSinkProvider;
            IDictionary hashtable;
            try
            {
                if (start)
                {
                    // Tears down an earlier channel first, so calling this again does not leave
                    // two registered.
                    if (channel != null)
                    {
                        unregisterChannel(false, 0);
                    }
                    binaryServerFormatterSinkProvider = new BinaryServerFormatterSinkProvider();
                    binaryServerFormatterSinkProvider.TypeFilterLevel = TypeFilterLevel.Low;
                    hashtable = new Hashtable();
                    hashtable["name"] = app;
                    hashtable["portName"] = sessionId.ToString();
                    hashtable["exclusiveAddressUse"] = false;
                    using (WindowsIdentity currentUser = WindowsIdentity.GetCurrent())
                    {
                        // authorizedGroup limits connections to the current Windows account.
                        hashtable["authorizedGroup"] = currentUser.Name;
                    }
                    channel = new IpcServerChannel(hashtable, binaryServerFormatterSinkProvider);
                    global::System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel, false);
                    RemotingServices.Marshal(this, "SingleApplication.rem");
                }
                else if (channel != null)
                {
                    // Disconnects the object before unregistering, then clears the field so later
                    // calls see no channel.
                    RemotingServices.Disconnect(this);
                    global::System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(channel);
                    channel = null;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
