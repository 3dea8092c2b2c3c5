/*
 * Picks the parameter creator for a VAS item. Technical items get the technical creator. Other
 * VasItems get the fix creator when FixService is set and the normal creator otherwise.
 * OttVasItems always get the OTT creator.
 */
using RalbeFen.Core.Services.Vases.Parameters;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Sources.Vases.Factory;

public class VasesParameterCreatorsFactory : IVasesParameterCreatorsFactory
{
    private readonly IVasesTechnicalParameterCreator _vasesTechnicalParameterCreator;
    private readonly IVasesNormalParameterCreator _vasesNormalParameterCreator;
    private readonly IVasesFixParameterCreator _vasesFixParameterCreator;
    private readonly IVasesOttParameterCreator _vasesOttParameterCreator;

    public VasesParameterCreatorsFactory(
        IVasesTechnicalParameterCreator vasesTechnicalParameterCreator,
        IVasesFixParameterCreator vasesFixParameterCreator,
        IVasesNormalParameterCreator vasesNormalParameterCreator,
        IVasesOttParameterCreator vasesOttParameterCreator)
    {
        _vasesTechnicalParameterCreator = vasesTechnicalParameterCreator;
        _vasesNormalParameterCreator = vasesNormalParameterCreator;
        _vasesOttParameterCreator = vasesOttParameterCreator;
        _vasesFixParameterCreator = vasesFixParameterCreator;
    }

    public IVasesParameterCreator GetVasesParameterCreator(VasItem item)
    {
        // The technical check comes first, so a technical item that also has a FixService still
        // gets the technical creator.
        if (item.IsTechnical)
        {
            return _vasesTechnicalParameterCreator;
        }

        return item.FixService is not null
            ? _vasesFixParameterCreator
            : _vasesNormalParameterCreator;
    }

    /// <summary>
    /// Which overload runs depends on the argument's compile-time type; this one never looks at the
    /// item and always returns the OTT creator.
    /// </summary>
    public IVasesParameterCreator GetVasesParameterCreator(OttVasItem item)
    {
        return _vasesOttParameterCreator;
    }
}
