/*
 * Holds six integer and eight boolean values. Each value is read by a parameterless method and
 * written by a one-argument method with the same base name. No value depends on another: each
 * setter replaces exactly one field and nothing else changes it, so calls may come in any order.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

public sealed class ValueSet
{
    private int alpha = 0;
    private int beta = 0;
    private int gamma = 0;
    private int delta = 0;
    private int epsilon = 0;
    private bool alphaFlag = false;
    private bool betaFlag = false;
    private bool gammaFlag = false;
    private bool deltaFlag = false;
    private int zeta = 0;
    /// <summary>
    /// These fields have no initializers but still start false, the same as the explicitly
    /// initialized flags above.
    /// </summary>
    private bool epsilonFlag;
    private bool zetaFlag;
    private bool eta;
    private bool theta;

    public int Alpha()
    {
        return alpha;
    }

    public void Alpha(int x)
    {
        alpha = x;
    }

    public int Beta()
    {
        return beta;
    }

    public void Beta(int x)
    {
        beta = x;
    }

    public int Gamma()
    {
        return gamma;
    }

    public void Gamma(int x)
    {
        gamma = x;
    }

    public int Delta()
    {
        return delta;
    }

    public void Delta(int x)
    {
        delta = x;
    }

    public int Epsilon()
    {
        return epsilon;
    }

    public void Epsilon(int x)
    {
        epsilon = x;
    }

    public bool AlphaFlag()
    {
        return alphaFlag;
    }

    /// <summary>
    /// Overload resolution picks the field by argument type, so Alpha(true) writes alphaFlag and
    /// leaves alpha unchanged. The matching getter is AlphaFlag. Beta, Gamma, Delta, Epsilon and
    /// Zeta follow the same pattern.
    /// </summary>
    public void Alpha(bool x)
    {
        alphaFlag = x;
    }

    public bool BetaFlag()
    {
        return betaFlag;
    }

    public void Beta(bool x)
    {
        betaFlag = x;
    }

    public bool GammaFlag()
    {
        return gammaFlag;
    }

    public void Gamma(bool x)
    {
        gammaFlag = x;
    }

    public bool DeltaFlag()
    {
        return deltaFlag;
    }

    public void Delta(bool x)
    {
        deltaFlag = x;
    }

    public int Zeta()
    {
        return zeta;
    }

    public void Zeta(int x)
    {
        zeta = x;
    }

    public bool EpsilonFlag()
    {
        return epsilonFlag;
    }

    public void Epsilon(bool x)
    {
        epsilonFlag = x;
    }

    public bool ZetaFlag()
    {
        return zetaFlag;
    }

    public void Zeta(bool x)
    {
        zetaFlag = x;
    }

    /// <summary>
    /// Eta and Theta have no integer overload, so their getters keep the base name.
    /// </summary>
    public bool Eta()
    {
        return eta;
    }

    public void Eta(bool x)
    {
        eta = x;
    }

    public bool Theta()
    {
        return theta;
    }

    public void Theta(bool x)
    {
        theta = x;
    }
}
