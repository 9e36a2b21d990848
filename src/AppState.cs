using System;

/// <summary>
/// The licence and hardware codes of this copy. No key is made or accepted here: no serial passes
/// ValidHardware and GenerateLisensiKey never gives the result that activates the program.
/// </summary>
public sealed class AppState
{
    public AppState()
    {
    }

    public bool ValidHardware(string serialPart1)
    {
        return false;
    }

    /// <summary>
    /// This computer's first code: its name.
    /// </summary>
    public string GetKodeHardware1()
    {
        return Environment.MachineName.ToUpper();
    }

    /// <summary>
    /// This computer's second code: its processor count, as four hex digits.
    /// </summary>
    public string GetKodeHardware2()
    {
        return Environment.ProcessorCount.ToString("X4");
    }

    /// <summary>
    /// -1: no key is accepted.
    /// </summary>
    public int GenerateLisensiKey(string activationCode, string serialPart2)
    {
        return -1;
    }

    /// <summary>
    /// The logged-in user.
    /// </summary>
    public string bit()
    {
        return AuthenticationService.ProductVersion2;
    }
}
