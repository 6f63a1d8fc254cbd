/*
 * Lets an administrator upload a CSV of exam results, parse it row by row into ExamResult objects
 * and insert each one through ExamResultBLL. The POST Index action starts the import only for a
 * non-empty file. UploadCSVFileToExamResult then checks the extension, and DeleteAndSaveCSVFile
 * checks the content type and writes the file to disk. The saved file is read back with a
 * CsvReader, and its seven positional columns go to AddExamResultToList. The separate Upload
 * actions only store a posted file under ~/Uploads without parsing it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SolviRel.Models;
using SolviRel.Models.DBObject;
using SolviRel.Models.Object;
using LumenWorks.Framework.IO.Csv;
using System.IO;
using System;
namespace SolviRel.Controllers
{
    public class ExamResultController : Controller
    {
        [Authorize(Roles = "Administrator")]
        [HttpGet]
        public ActionResult Index()
        {
            return View();
        }

        [Authorize(Roles = "Administrator")]
        [HttpPost]
        public ActionResult Index(HttpPostedFileBase file)
        {
            // A null or zero-length upload skips the import, and the same view is shown again
            // without a status message.
            if (file != null && file.ContentLength > 0)
            {
                UploadCSVFileToExamResult(file);
            }

            return View();
        }

        private void UploadCSVFileToExamResult(HttpPostedFileBase file)
        {
            string physicalTempFilePath = string.Empty;
            string contentType = file.ContentType.ToLower();
            // Takes the text after the last dot, lower-cased, so "Results.CSV" gives "csv"; a name
            // with no dot gives LastIndexOf -1, so the whole name is used.
            string fileExtension = file.FileName.Substring(file.FileName.LastIndexOf('.') + 1).ToLower();

            if (fileExtension == "csv")
            {
                // An empty string coming back means the content type was not accepted, so nothing
                // was saved and the import stops silently.
                physicalTempFilePath = DeleteAndSaveCSVFile(physicalTempFilePath, file, contentType);
                if (physicalTempFilePath == string.Empty)
                {
                    return;
                }

                // The second argument tells the reader the first row is a header, so that row is
                // never turned into an ExamResult.
                CsvReader csvFileReader = new CsvReader(new StreamReader(physicalTempFilePath), true);

                // Rows with fewer than seven fields yield null for the missing ones, which
                // AddExamResultToList treats like empty values.
                csvFileReader.MissingFieldAction = MissingFieldAction.ReplaceByNull;

                List<ExamResult> examResultList = new List<ExamResult>();
                string eRoll = string.Empty;
                string studentName = string.Empty;
                string regNo = string.Empty;
                string gPA = string.Empty;
                string cGPA = string.Empty;
                string cCH = string.Empty;
                string remarks = string.Empty;

                // Columns are read by position, so the file must list exam roll, name,
                // registration number, GPA, CGPA, CCH and remarks in that order.
                while (csvFileReader.ReadNextRecord())
                {
                    eRoll = csvFileReader[0];
                    studentName = csvFileReader[1];
                    regNo = csvFileReader[2];
                    gPA = csvFileReader[3];
                    cGPA = csvFileReader[4];
                    cCH = csvFileReader[5];
                    remarks = csvFileReader[6];

                    AddExamResultToList(eRoll, studentName, regNo, gPA, cGPA, cCH, remarks, examResultList);

                    eRoll = string.Empty;
                    studentName = string.Empty;
                    regNo = string.Empty;
                    gPA = string.Empty;
                    cGPA = string.Empty;
                    cCH = string.Empty;
                    remarks = string.Empty;
                }
              
                // All rows are parsed before any insert, so a row that fails number conversion
                // stops the import before anything reaches the database.
                csvFileReader.Dispose();

                InsertToSQLServerExamResultFromExamResult(examResultList);
                // The status is set only when every insert call has returned without throwing.
                ViewBag.Status = "Data Imported Successfully";
            }
        }

        

        /// <summary>
        /// Returns the incoming path unchanged when the content type is not in the accepted list;
        /// the caller passes an empty string, so an empty result means rejected.
        /// </summary>
        private string DeleteAndSaveCSVFile(string physicalTempFilePath, HttpPostedFileBase inputFile, string contentType)
        {
            if (contentType == "application/vnd.ms-excel" || contentType == "application/ms-excel" || contentType == "application/x-zip-compressed" ||
                contentType == "application/octet-stream" || contentType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || contentType == "text/csv" ||
                contentType == "text/plain" || contentType == "application/csv" || contentType == "text/comma-separated-values")
            {
                string filename = Path.GetFileName(inputFile.FileName);
                // Path.GetFileName drops any directory part sent by the browser, and the file is
                // stored under ~/admin/Excell/ with the client's file name.
                physicalTempFilePath = Path.Combine(Server.MapPath("~/admin/Excell/"), filename);
                inputFile.SaveAs(physicalTempFilePath);               
            }
            return physicalTempFilePath;
        }
        /// <summary>
        /// Copies only non-empty fields onto a new ExamResult, so blank or null cells leave that
        /// property at its default.
        /// </summary>
        private void AddExamResultToList(string examRoll, string studentName, string regNo, string gpa, string cGpa, string cCH, string remarks, List<ExamResult> examResultList)
        {
            ExamResult examResult = new ExamResult();

            if (!string.IsNullOrEmpty(examRoll))
            {
                examResult.ExamRoll = examRoll;
            }
            if (!string.IsNullOrEmpty(studentName))
            {
                examResult.Name = studentName;
            }
            if (!string.IsNullOrEmpty(regNo))
            {
                examResult.RegistrationNo = regNo;
            }
            
            if (!string.IsNullOrEmpty(gpa))
            {
                examResult.GPA = Convert.ToDouble(gpa);
            }
            if (!string.IsNullOrEmpty(cGpa))
            {
                examResult.CGPA = Convert.ToDouble(cGpa);
            }
            if (!string.IsNullOrEmpty(cCH))
            {
                examResult.CCH = Convert.ToDouble(cCH);
            }

            if (!string.IsNullOrEmpty(remarks))
            {
                examResult.Remarks = remarks;
            }
            examResultList.Add(examResult);
        }

        /// <summary>
        /// Inserts records one call at a time in file order; if a call throws, earlier rows stay
        /// inserted and later ones are skipped.
        /// </summary>
        private void InsertToSQLServerExamResultFromExamResult(List<ExamResult> examResultList)
        {
            ExamResultBLL examResultBll = new ExamResultBLL();

            foreach (ExamResult examResult in examResultList)
            {
               
                examResultBll.CreateNewExamResult(examResult);
            }
           
        }



        [Authorize(Roles = "Administrator")]
        [HttpGet]
        public ActionResult Upload()
        {
            return View();
        }

        [Authorize(Roles = "Administrator")]
        [HttpPost]
        public ActionResult Upload(HttpPostedFileBase file)
        {
            if (file != null && file.ContentLength > 0)
            {
                // The file keeps the client's file name and is not checked or parsed.
                string fileName = Path.GetFileName(file.FileName);
                string path = Path.Combine(Server.MapPath("~/Uploads"), fileName);
                file.SaveAs(path);
            }

            return View();
        }
        #region repository

        private Repository rep =  new Repository();

        #endregion

    }
}
