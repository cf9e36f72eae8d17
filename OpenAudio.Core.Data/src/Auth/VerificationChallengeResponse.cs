/*
 * Signals whether verification is required, with a temporary session id and a resend delay in
 * seconds.
 */
namespace OpenAudio.Core.Data.Auth;

public class VerificationChallengeResponse
{
    public bool RequiresVerification { get; set; }
    public string TempSessionId { get; set; } = string.Empty;
    public int ResendAvailableInSeconds { get; set; }
}
