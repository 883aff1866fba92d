namespace Remote.Contract
{
    /// <summary>The server's version service, which the updater asks for the latest version.</summary>
    public interface IProVersionService
    {
        int GetLatestVersion();

        /// <summary>Whether the employee computer with this MAC address may update.</summary>
        bool CanUp(string mac);

        /// <summary>Whether the manager with this login name, at version cversion, may update.</summary>
        bool CanUp(string uname, int cversion);
    }

    /// <summary>The version service of the manager program, served at tcp://{ip}:{port+2}/ManagerProVersionService.</summary>
    public interface IManagerProVersionService : IProVersionService
    {
    }
}
