/*
 * Contract a running instance publishes so later launches can hand over their arguments.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
namespace QuateTia.Screenpresso
{
    public interface ISingleApplication
    {
        void OnRunNextInstance(string[] commandLineArgs);
    }
}
