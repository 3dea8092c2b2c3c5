namespace RalbeFen.Core.Services.Vases.Parameters
{
    /// <summary>
    /// The parameter creator for fix services.
    /// </summary>
    public interface IVasesFixParameterCreator : IVasesParameterCreator
    {
    }
}
