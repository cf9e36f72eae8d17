/*
 * Wraps a single token string, which starts empty rather than null.
 */
namespace OpenAudio.Core.Data.Auth;

public class AuthTokenDto
{
    public string Token { get; set; } = "";
}
