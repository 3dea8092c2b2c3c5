namespace RalbeFen.Core.Services.Vases.Parameters
{
    /// <summary>
    /// The parameter creator for technical services.
    /// </summary>
    public interface IVasesTechnicalParameterCreator : IVasesParameterCreator
    {
    }
}
