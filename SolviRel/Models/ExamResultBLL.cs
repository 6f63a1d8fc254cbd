/*
 * Adds an exam result as a new row; the key that Insert returns is dropped.
 */
using SolviRel.Models.DBObject;

namespace SolviRel.Models
{
    public class ExamResultBLL
    {
        public void CreateNewExamResult(ExamResult examResult)
        {
            Repository.Insert(examResult);
        }
    }
}
