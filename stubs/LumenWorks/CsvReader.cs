// Stand-in for LumenWorks.Framework.IO.Csv, the CSV reader that ExamResultController uses: no package
// of it is served here. It holds only the members that the site calls, and reads real CSV:
// comma-separated fields, double-quoted fields with "" for a quote inside, one record a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public enum MissingFieldAction
    {
        ParseError,
        ReplaceByNull
    }

    public class CsvReader : IDisposable
    {
        private TextReader reader;
        private bool hasHeaders;
        private List<string> record = new List<string>();

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
        }

        public MissingFieldAction MissingFieldAction { get; set; }

        /// <summary>
        /// A field of the current record; one that the record lacks is null under ReplaceByNull.
        /// </summary>
        public string this[int field]
        {
            get
            {
                if (field < record.Count)
                {
                    return record[field];
                }
                if (MissingFieldAction == MissingFieldAction.ReplaceByNull)
                {
                    return null;
                }
                throw new IndexOutOfRangeException("The record has no field " + field);
            }
        }

        /// <summary>
        /// Moves to the next record, past the header the first time when there is one.
        /// </summary>
        public bool ReadNextRecord()
        {
            if (hasHeaders)
            {
                hasHeaders = false;
                ReadRecord();
            }
            return ReadRecord();
        }

        private bool ReadRecord()
        {
            record.Clear();
            int c = reader.Read();
            while (c == '\r' || c == '\n')
            {
                c = reader.Read();
            }
            if (c == -1)
            {
                return false;
            }
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            while (c != -1 && (quoted || (c != '\r' && c != '\n')))
            {
                if (c == '"' && quoted && reader.Peek() == '"')
                {
                    field.Append((char)reader.Read());
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    record.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append((char)c);
                }
                c = reader.Read();
            }
            record.Add(field.ToString());
            return true;
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
