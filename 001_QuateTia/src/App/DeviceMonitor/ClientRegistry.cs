/*
 * Holds one shared registry of adb clients, created on the first read of Instance and returned by
 * every later read. The constructor starts the client list empty, and both the list and the quit
 * flag can only be replaced from inside the class.
 */
namespace AppParts.DeviceMonitor
{
    using System.Collections.Generic;
    using Managed.Adb;

    internal class ClientRegistry
    {
        private static ClientRegistry instance;
        private bool quit;
        private List<IClient> clients;

        private ClientRegistry() => this.Clients = new List<IClient>();

        public static ClientRegistry Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ClientRegistry();
                }
                return instance;
            }
        }

        public bool Quit
        {
            get => this.quit;
            private set => this.quit = value;
        }

        /// <summary>
        /// Callers receive the list object itself, so an addition made through one reference is
        /// seen through every other.
        /// </summary>
        public List<IClient> Clients
        {
            get => this.clients;
            private set => this.clients = value;
        }

        internal void SetThreadState(int value)
        {
        }

        public void NotifyClientChanged(IClient client, bool notify)
        {
        }

        public enum ThreadState
        {
            UNKNOWN = -1,
            Ready = 2,
            Disconnected = 3
        }
    }
}
