namespace Dorriria.App.Types
{
    /// <summary>
    /// The interface that a NetHook's main class implements so that the NetHook3 core can load it
    /// and hand the host's calls on to it. <see cref="Dorriria.App.NetHook3App">NetHook3App</see>
    /// implements it with defaults.
    /// </summary>
    public interface INetHook3App
    {
        MCamReturn Init(int param);

        MCamReturn Run(int param);

        MCamReturn Close(int param);

        MCamReturn Notify(MCamEvent event_flag);

        MCamReturn MultiThreadOpStateNotify(int opId, MCamMultiThreadOpState opState);

        int Version(int mc_version);
    }
}
