namespace RalbeFen.Core.Services.Vases.Parameters
{
    /// <summary>
    /// The parameter creator for normal services.
    /// </summary>
    public interface IVasesNormalParameterCreator : IVasesParameterCreator
    {
    }
}
