/*
 * xUnit tests for three behaviours: a round trip restores every field, malformed input throws
 * XmlException, and ItemClassRerader copies its arrays and rejects null.
 */
using System;
using System.Xml;
using TendersCall.Data;
using Xunit;

public class DataTests
{
    [Fact]
    public void SerializeRoundTripKeepsEveryField()
    {
        var d = new DataClass { TenderCallId = Guid.NewGuid(), Description = "Roads",
            Tender = new TenderClass { Name = "Acme", Address = "1 Main", City = "Oslo", VATNumber = "V1",
                TaxOffice = "T1", Phone = "P", Fax = "F", Email = "a@b", Notes = "N", PriceFactor = 0.9m },
            OfficeialItems = new[] { new ItemClass(), new ItemClass() }, FreeItems = new[] { new ItemClass() },
            FreeCategories = new[] { new InOfficialCategoryClass { CategoryId = Guid.NewGuid(), Name = "A" },
                new InOfficialCategoryClass { CategoryId = Guid.NewGuid(), Name = "B" } } };
        var b = DataClass.DeSerialize(DataClass.Serialize(d));
        // DataClassId is never set here, so this checks only that whatever value d holds survives
        // the round trip.
        Assert.Equal((d.DataClassId, d.TenderCallId, d.Description), (b.DataClassId, b.TenderCallId, b.Description));
        var t = d.Tender; var u = b.Tender;
        Assert.Equal((t.Name, t.Address, t.City, t.VATNumber, t.TaxOffice, t.Phone, t.Fax, t.Email, t.Notes, t.TenderId, t.PriceFactor),
            (u.Name, u.Address, u.City, u.VATNumber, u.TaxOffice, u.Phone, u.Fax, u.Email, u.Notes, u.TenderId, u.PriceFactor));
        // ItemClass has no members, so array lengths are all there is to compare: 2 official and 1
        // free.
        Assert.Equal((2, 1), (b.OfficeialItems.Length, b.FreeItems.Length));
        // The categories must come back in the same order, A before B.
        Assert.Equal(new[] { (d.FreeCategories[0].CategoryId, "A"), (d.FreeCategories[1].CategoryId, "B") },
            Array.ConvertAll(b.FreeCategories, c => (c.CategoryId, c.Name)));
    }

    [Fact]
    public void MalformedXmlThrows()
    {
        // An unclosed root element is not well-formed XML, so parsing must fail.
        Assert.Throws<XmlException>(() => DataClass.DeSerialize("<DataClass>"));
    }

    [Fact]
    public void RereaderCopiesArraysAndRejectsNull()
    {
        var items = new[] { new ItemClass() };
        var cats = new[] { new InOfficialCategoryClass() };
        var r = new ItemClassRerader { Items = items, FreeCategories = cats };
        // The stored elements stay intact only if the setter and the getter both hand out copies.
        items[0] = null; cats[0] = null;
        r.Items[0] = null; r.FreeCategories[0] = null;
        Assert.NotNull(r.Items[0]);
        Assert.NotNull(r.FreeCategories[0]);
        Assert.Throws<ArgumentNullException>(() => r.Items = null);
        Assert.Throws<ArgumentNullException>(() => r.FreeCategories = null);
    }
}
