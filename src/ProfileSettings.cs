/// <summary>
/// A public key: the modulus (primary profile) and the exponent (secondary profile).
/// </summary>
internal sealed class ProfileSettings
{
    private readonly BigNumber modulus;
    private readonly BigNumber exponent;

    public ProfileSettings(BigNumber modulus, BigNumber exponent)
    {
        this.modulus = modulus;
        this.exponent = exponent;
    }

    public BigNumber GetPrimaryProfile()
    {
        return modulus;
    }

    public BigNumber GetSecondaryProfile()
    {
        return exponent;
    }
}
