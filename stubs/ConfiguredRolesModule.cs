// Stand-in for ASP.NET's role service (its SQL Server role database is not rebuilt here): after
// forms authentication, gives the role Administrator to the signed-in names that appSetting
// AdministratorUsers of Web.config lists, comma-separated.
using System;
using System.Configuration;
using System.Linq;
using System.Security.Principal;
using System.Web;

namespace SolviRel.Stubs
{
    public class ConfiguredRolesModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.PostAuthenticateRequest += (sender, e) =>
            {
                HttpContext context = application.Context;
                string[] administrators = (ConfigurationManager.AppSettings["AdministratorUsers"] ?? "").Split(',');
                if (context.User != null && context.User.Identity.IsAuthenticated && administrators.Contains(context.User.Identity.Name))
                {
                    context.User = new GenericPrincipal(context.User.Identity, new[] { "Administrator" });
                }
            };
        }

        public void Dispose()
        {
        }
    }
}
