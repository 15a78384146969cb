/*
 * Keeps items and free categories in private lists and exposes them as arrays, copying in both
 * directions.
 */
using System.Collections.Generic;
using System.Linq;

namespace TendersCall.Data
{
    public class ItemClassRerader
    {
        List<ItemClass> items = new List<ItemClass>();

        public ItemClass[] Items
        {
            get
            {
                // Each get returns a new array, so editing it leaves the list unchanged.
                return items.ToArray();
            }
            set
            {
                // Copies the given array; a null value throws ArgumentNullException.
                items = new List<ItemClass>(value);
            }
        }

        List<InOfficialCategoryClass> freeCategories = new List<InOfficialCategoryClass>();

        public InOfficialCategoryClass[] FreeCategories
        {
            get
            {
                return freeCategories.ToArray();
            }
            set
            {
                freeCategories = new List<InOfficialCategoryClass>(value);

            }
        }

    }
}
