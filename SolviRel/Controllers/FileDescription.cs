/*
 * Holds one file's name, size, web path and creation time for listing.
 */
using System;

namespace SolviRel.Controllers
{
    public class FileDescription
    {
        public string Name { get; set; }

        public long Size { get; set; }

        public string WebPath { get; set; }

        public DateTime DateCreated { get; set; }
    }
}
