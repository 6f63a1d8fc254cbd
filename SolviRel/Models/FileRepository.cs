/*
 * Builds a list describing each file directly inside the application's ~/Uploads folder, without
 * subfolders. The path is resolved through HttpContext.Current, so it only works during a web
 * request. Directory.GetFiles throws if the folder does not exist.
 */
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
            var directoryPath = HttpContext.Current.Server.MapPath("~/Uploads");
            var files = Directory.GetFiles(directoryPath);
            List<FileDescription> fileDescriptionList = new List<FileDescription>();
            foreach(var item in files)
            {
                FileInfo fileInfo = new FileInfo(item);
                // Size is the byte length integer-divided by 1024. For example, 1500 bytes gives 1
                // and 500 bytes gives 0. WebPath holds only the file name, not a path.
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
