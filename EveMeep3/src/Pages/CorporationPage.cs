using EveAPI;

namespace EveMeep3.Pages
{
    /// <summary>
    /// A corporation: its corporation sheet.
    /// </summary>
    public class CorporationPage : EntityPage
    {
        public CorporationPage(Corporation corporation) : base(corporation)
        {
            CorporationSheet sheet = corporation.CorporationSheet;
            // Until the sheet is fetched, the page shows only this placeholder.
            if (sheet == null)
            {
                AddField("Corporation sheet", "not loaded yet");
                return;
            }
            AddField("Ticker", sheet.Ticker);
            AddField("CEO", sheet.CeoName);
            AddField("Headquarters", sheet.StationName);
            AddField("Members", sheet.MemberCount);
            AddField("Shares", sheet.Shares);
            AddField("Tax rate", sheet.TaxRate);
            AddField("Web site", sheet.Url);
            AddField("Description", sheet.Description);
            // Each wallet division gets one field labelled with its key. When there are no
            // divisions, no wallet fields are shown.
            if (sheet.WalletDivisions != null)
                foreach (var division in sheet.WalletDivisions)
                    AddField("Wallet " + division.Key, division.Value);
        }
    }
}
