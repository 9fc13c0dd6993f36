/*
 * These tests cover Blueprints' static helpers on a fresh copy of the sample profile from
 * Api.OpenSample. Rows are put straight into an entity's Blueprints table through Add, then saved,
 * reloaded from disk, or searched. Saving drops blueprints that are invalid and neither held as an
 * asset nor installed in a job, and it fills owner and location names from other entities' tables.
 * Lookups walk every entity of the profile, and corporation member tracking resolves installers
 * who have no entity of their own.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using EveAPI;
using EveAPI.API;
using Xunit;

namespace Tests.EveAPI
{
    public class BlueprintsTests
    {
        /// <summary>
        /// Parses one XML row, turns it into a BlueprintClass and adds it to the entity's in-memory
        /// table; nothing is written to disk.
        /// </summary>
        private static void Add(BaseEntity entity, string row)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(row);
            Blueprints.AddBlueprint(entity.API.Blueprints, BlueprintClass.Deserialize(xdoc.DocumentElement));
        }

        [Fact]
        public void SavingKeepsOnlyBlueprintsThatAreValidOrHeldAndNamesTheirPlaceAndOwner()
        {
            TestDatabase.EnsureLoaded();
            Profile profile = Api.OpenSample();
            BaseEntity alia = profile.GetEntity(Api.Alia), bren = profile.GetEntity(Api.Bren), corp = profile.GetEntity(Api.Corp);
            // Four cases: 700000010 is invalid but held as an asset (626–628), 700000011 is
            // invalid but installed in Bren's job (631), 700000012 is invalid and neither held nor
            // installed, and 700000013 is valid with an owner known only to the corporation's
            // member tracking (634).
            Add(alia, "<row itemID='700000010' typeID='691' ME='5' PE='2' valid='0' ownerID='90000002' locationID='60003760' />");
            Add(alia, "<row itemID='700000011' typeID='691' valid='0' ownerID='90000001' />");
            Add(alia, "<row itemID='700000012' typeID='691' valid='0' ownerID='90000001' />");
            Add(alia, "<row itemID='700000013' typeID='2047' valid='1' ownerID='90000005' />");
            EntityDataset.AssetsRow asset = alia.API.Assets.NewAssetsRow();
            asset.itemID = 700000010;
            alia.API.Assets.AddAssetsRow(asset);
            EntityDataset.IndustryRow job = bren.API.Industry.NewIndustryRow();
            job.uniqueID = "1";
            job.installedItemID = 700000011;
            bren.API.Industry.AddIndustryRow(job);
            EntityDataset.MemberTrackingRow member = corp.API.MemberTracking.NewMemberTrackingRow();
            member.characterID = 90000005;
            member.name = "Cara Member";
            corp.API.MemberTracking.AddMemberTrackingRow(member);

            Blueprints.SaveBlueprints(alia);

            // Only 700000012 is gone. The job that keeps 700000011 belongs to Bren while the
            // blueprint is Alia's, so the check for installed blueprints looks beyond the saving
            // entity.
            Assert.Equal(new[] { 700000010, 700000011, 700000013 }, alia.API.Blueprints.Select(b => b.itemID).OrderBy(id => id));
            EntityDataset.BlueprintsRow held = alia.API.Blueprints.FindByitemID(700000010);
            // Owner 90000002 became Bren's name, location 60003760 became the station name, and ME
            // stayed 5.
            Assert.Equal(new object[] { "Bren Halvik", "Jita IV - Moon 4 - Caldari Navy Assembly Plant", 5 }, new object[] { held.owner, held.location, held.ME });
            Assert.Equal("Cara Member", alia.API.Blueprints.FindByitemID(700000013).owner);
            // A profile read again from its file and loaded from disk shows the same three IDs, so
            // the save wrote the filtered table.
            BaseEntity again = Profile.Deserialize(profile.FilePath).GetEntity(Api.Alia);
            Blueprints.InitialBlueprintsLoad(again);
            Assert.Equal(new[] { 700000010, 700000011, 700000013 }, again.API.Blueprints.Select(b => b.itemID).OrderBy(id => id));
        }

        [Fact]
        public void ALoadWithARepeatedBlueprintKeepsTheOneLastInstalled()
        {
            Profile profile = Api.OpenSample();
            BaseEntity alia = profile.GetEntity(Api.Alia);
            // The template's {0} is left empty for one row and filled with an installTime for the
            // other, giving two rows with the same itemID.
            string row = "<Blueprints><itemID>700000030</itemID><typeID>691</typeID>{0}</Blueprints>";
            // The file carries the EntityDataset namespace and sits in the entity folder, where
            // InitialBlueprintsLoad reads Blueprints.xml.
            File.WriteAllText(Path.Combine(alia.FolderPath, "Blueprints.xml"), "<EntityDataset xmlns='http://tempuri.org/EntityDataset.xsd'>"
                + string.Format(row, "") + string.Format(row, "<installTime>2020-01-02T00:00:00</installTime>") + "</EntityDataset>");

            Blueprints.InitialBlueprintsLoad(alia);

            // Single() also proves that only one row is left, and it is the one with the
            // 2020-01-02 install time.
            Assert.Equal(new DateTime(2020, 1, 2), alia.API.Blueprints.Single().installTime);
        }

        [Fact]
        public void BlueprintsAndInstallersAreFoundAcrossTheProfile()
        {
            Profile profile = Api.OpenSample();
            BaseEntity bren = profile.GetEntity(Api.Bren), corp = profile.GetEntity(Api.Corp);
            Add(bren, "<row itemID='700000020' typeID='691' ownerID='90000002' />");
            EntityDataset.MemberTrackingRow member = corp.API.MemberTracking.NewMemberTrackingRow();
            member.characterID = 90000005;
            member.name = "Cara Member";
            corp.API.MemberTracking.AddMemberTrackingRow(member);

            // FindBP searches every entity of the profile, and Assert.Same checks that it returns
            // Bren's own row object, not a copy.
            EntityDataset.BlueprintsRow found = Blueprints.FindBP(profile, 700000020);
            Assert.Same(bren.API.Blueprints.Single(), found);
            Assert.Null(Blueprints.FindBP(profile, 1));
            // A character with an entity gives its own name, a tracked member gives the name from
            // member tracking, and an unknown ID falls back to the number as text.
            Assert.Equal("Alia Tessaro", Blueprints.FindNameOfInstaller(profile, Api.Alia));
            Assert.Equal("Cara Member", Blueprints.FindNameOfInstaller(profile, 90000005));
            Assert.Equal("12345", Blueprints.FindNameOfInstaller(profile, 12345));
            Assert.Same(bren, Blueprints.GetInstallerEntity(profile, Api.Bren));
            // A tracked member maps to the corporation whose member tracking lists it; an unknown
            // ID gives null.
            Assert.Same(corp, Blueprints.GetInstallerEntity(profile, 90000005));
            Assert.Null(Blueprints.GetInstallerEntity(profile, 12345));

            // Only the profile and the row are passed, yet the row disappears from Bren's table,
            // so FindBP no longer sees it.
            Blueprints.RemoveBPRow(profile, found);
            Assert.Null(Blueprints.FindBP(profile, 700000020));
        }
    }
}
