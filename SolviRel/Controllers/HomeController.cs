/*
 * Shows the home page with the file descriptions that a new FileRepository gives on each request.
 */
using System.Web.Mvc;
using SolviRel.Models;

namespace SolviRel.Controllers
{
    public class HomeController : Controller
    {
        //
        // GET: /

        public ActionResult Index()
        {
            FileRepository fileRepository = new FileRepository();
            return View(fileRepository.GetAllFileDescription());
        }
    }
}
