namespace RalbeFen.Core.Services.Vases.Parameters
{
    /// <summary>
    /// The parameter creator for OTT services.
    /// </summary>
    public interface IVasesOttParameterCreator : IVasesParameterCreator
    {
    }
}
