/*
 * Reads the real system clock for TimeProvider; its shared Instance is TimeProvider's default.
 */
namespace RalbeFen.Utils;

public class DefaultTimeProvider : TimeProvider
{
    public static DefaultTimeProvider Instance { get; } = new DefaultTimeProvider();

    public override DateTime Now => DateTime.Now;

    public override DateTime Today => DateTime.Today;

    public override DateTime UtcNow => DateTime.UtcNow;
}
