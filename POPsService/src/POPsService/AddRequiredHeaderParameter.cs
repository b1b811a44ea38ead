using System.Web;

using Swashbuckle.Swagger;
using System.Web.Http.Description;

namespace POPsService
{
}
