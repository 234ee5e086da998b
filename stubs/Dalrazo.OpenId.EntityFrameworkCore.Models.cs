// Sustituto de la librería Dalrazo.OpenId.EntityFrameworkCore.Models, que ningún registro sirve: las
// entidades de OpenIddict.EntityFrameworkCore.Models con clave string, más las sesiones que usa el modelo.
using OpenIddict.EntityFrameworkCore.Models;

namespace Dalrazo.OpenId.EntityFrameworkCore.Models;

public class OpenIdEntityFrameworkCoreApplication
    : OpenIddictEntityFrameworkCoreApplication<string, OpenIdEntityFrameworkCoreAuthorization, OpenIdEntityFrameworkCoreToken>
{
    public bool BackchannelLogoutSessionRequired { get; set; }
    public string? BackchannelLogoutUris { get; set; }
    public ICollection<OpenIdEntityFrameworkCoreSession> Sessions { get; set; } = new List<OpenIdEntityFrameworkCoreSession>();
}

public class OpenIdEntityFrameworkCoreAuthorization
    : OpenIddictEntityFrameworkCoreAuthorization<string, OpenIdEntityFrameworkCoreApplication, OpenIdEntityFrameworkCoreToken>
{
    public OpenIdEntityFrameworkCoreSession? Session { get; set; }
}

public class OpenIdEntityFrameworkCoreScope : OpenIddictEntityFrameworkCoreScope<string>
{
}

public class OpenIdEntityFrameworkCoreToken
    : OpenIddictEntityFrameworkCoreToken<string, OpenIdEntityFrameworkCoreApplication, OpenIdEntityFrameworkCoreAuthorization>
{
    public OpenIdEntityFrameworkCoreSession? Session { get; set; }
}

public class OpenIdEntityFrameworkCoreSession
{
    public string? Id { get; set; }
    public OpenIdEntityFrameworkCoreApplication? Application { get; set; }
    public string? ConcurrencyToken { get; set; }
    public DateTime? CreationDate { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public DateTime? RedemptionDate { get; set; }
    public string? ProviderName { get; set; }
    public string? ProviderSessionId { get; set; }
    public string? Status { get; set; }
    public string? Subject { get; set; }
    public ICollection<OpenIdEntityFrameworkCoreAuthorization> Authorizations { get; set; } = new List<OpenIdEntityFrameworkCoreAuthorization>();
    public ICollection<OpenIdEntityFrameworkCoreToken> Tokens { get; set; } = new List<OpenIdEntityFrameworkCoreToken>();
}
