/*
 * Selects which API server scenario applies: PROD or DEMO.
 */
namespace RalbeFen.Utils.Enums;

public enum ApiServerScenario
{
    PROD,
    DEMO
}
