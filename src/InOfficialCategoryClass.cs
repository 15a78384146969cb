/*
 * Names a free category by id, stored in arrays by DataClass and ItemClassRerader.
 */
using System;

namespace TendersCall.Data
{
    public class InOfficialCategoryClass
    {
        public Guid CategoryId { get; set; }
        public string Name { get; set; }
    }
}
