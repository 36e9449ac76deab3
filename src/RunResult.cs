/*
 * Holds a finished run's exit code, captured output and cancellation flag.
 */
namespace FreeCodeSigner;

internal sealed class RunResult
{
    public int ExitCode { get; init; }
    public string Output { get; init; } = string.Empty;
    public bool Cancelled { get; init; }
}
