/*
 * Holds the number of seconds until a resend becomes available.
 */
namespace OpenAudio.Core.Data.Auth;

public class TwoFactorResendResponse
{
    public int ResendAvailableInSeconds { get; set; }
}
