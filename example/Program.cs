/*
 * Builds a sample tender call from the arrays of an ItemClassRerader, turns it into a string with
 * DataClass.Serialize and prints it. It then reads the string back with DeSerialize and prints a
 * summary.
 */
using System;
using TendersCall.Data;

var reader = new ItemClassRerader
{
    Items = new[] { new ItemClass(), new ItemClass() },
    FreeCategories = new[] { new InOfficialCategoryClass { CategoryId = Guid.NewGuid(), Name = "Extras" } }
};
var data = new DataClass
{
    TenderCallId = Guid.NewGuid(),
    Description = "School roof repair",
    Tender = new TenderClass { Name = "Acme Builders", City = "Springfield", PriceFactor = 0.95m },
    OfficeialItems = reader.Items,
    FreeItems = new[] { new ItemClass() },
    FreeCategories = reader.FreeCategories
};
string xml = DataClass.Serialize(data);
Console.WriteLine(xml);
DataClass back = DataClass.DeSerialize(xml);
// With the data above, this reports 2 official and 1 free items if the round trip keeps the array
// lengths.
Console.WriteLine($"{back.Tender.Name}, PriceFactor {back.Tender.PriceFactor}, {back.OfficeialItems.Length} official, {back.FreeItems.Length} free items");
