/*
 * Runs one start/stop cycle on a new SubService for each command-line argument. It passes zero
 * queue pointers and the destination "host", then prints each returned code as an Errors value
 * beside the running flag.
 */
#:project ../src/ManagedSubService.csproj
using System;
using Intermec.SmartSystems.Services;
using static Intermec.SmartSystems.Services.IManagedSubService;

foreach (var name in args)
{
    IManagedSubService service = new SubService();
    Console.WriteLine($"{name} Start: {(Errors)service.Start(IntPtr.Zero, IntPtr.Zero, name, "host")}, running {service.isRunning()}");
    Console.WriteLine($"{name} Stop: {(Errors)service.Stop()}, running {service.isRunning()}");
}

// The caller's sub-service, not part of the library.
class SubService : IManagedSubService
{
    /// <summary>
    /// Start sets this flag, Stop clears it, and isRunning reports it.
    /// </summary>
    bool running;

    public int Start(IntPtr memQIn, IntPtr memQOut, string name, string dest)
    {
        running = true;
        return (int)Errors.E_OK;
    }

    public int Stop()
    {
        running = false;
        return (int)Errors.E_OK;
    }

    public bool isRunning() => running;
}
