using System.Collections.Generic;
using System.IO;
using System.Web;
using SolviRel.Controllers;

namespace SolviRel.Models
{
    public class FileRepository
    {
        public List<FileDescription> GetAllFileDescription()
        {
            var directoryInfo = HttpContext.Current.Server.MapPath("~/Uploads");
            var file = Directory.GetFiles(directoryInfo);
            List<FileDescription> fileDescriptionList = new List<FileDescription>();
            foreach(var item in file)
            {
                FileInfo fileInfo = new FileInfo(item);
                fileDescriptionList.Add(new FileDescription 
                { 
                    Name = fileInfo.Name,
                    Size = fileInfo.Length / 1024,
                    WebPath = fileInfo.Name,
                    DateCreated = fileInfo.CreationTime
                });
            }
            
            return fileDescriptionList;
        }
    }
}
