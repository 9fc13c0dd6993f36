using System;
using System.Linq;
using System.Windows.Forms;
using Core;
using EveAPI.API;

namespace Efficiency_Calculator
{
    /// <summary>
    /// One blueprint: per ME level its waste and material amounts, per PE level its production time,
    /// each against the research time from the blueprint's own level.
    /// </summary>
    public partial class EfficiencyForm : UserControl
    {
        private const int Levels = 10;
        private Plugin m_Plugin;

        public EfficiencyForm(Plugin plugin)
        {
            m_Plugin = plugin;
            InitializeComponent();
        }

        /// <summary>
        /// A blueprint type, or a product whose blueprint is looked up, from ME 0 and PE 0.
        /// </summary>
        public void Produce(short typeID)
        {
            Calculate(typeID, 0, 0);
        }

        /// <summary>
        /// A blueprint the profile owns starts at its own ME and PE; any other item goes by its type.
        /// </summary>
        public void Produce(EntityDataset.AssetsRow arow)
        {
            EntityDataset.BlueprintsRow bprow = EveAPI.Blueprints.FindBP(m_Plugin.Host.Profile, arow.itemID);
            if (bprow != null)
                Produce(bprow);
            else
                Produce((short)arow.typeID);
        }

        /// <summary>
        /// An owned blueprint, from its own ME and PE.
        /// </summary>
        public void Produce(EntityDataset.BlueprintsRow bprow)
        {
            Calculate((short)bprow.typeID, bprow.ME, bprow.PE);
        }

        private void Calculate(short typeID, int me, int pe)
        {
            meGrid.Rows.Clear();
            meGrid.Columns.Clear();
            peGrid.Rows.Clear();
            lock (CoreClass.EveDataset)
            {
                var db = CoreClass.EveDataset;
                var bp = db.invBlueprintTypes.FindByblueprintTypeID(typeID)
                    ?? db.invBlueprintTypes.FirstOrDefault(b => !b.IsproductTypeIDNull() && b.productTypeID == typeID);
                if (bp == null)
                    blueprintLabel.Text = "No blueprint for " + db.invTypes.FindBytypeID(typeID).typeName;
                else
                {
                    blueprintLabel.Text = string.Format("{0}: ME {1}, PE {2}", db.invTypes.FindBytypeID(bp.blueprintTypeID).typeName, me, pe);
                    var materials = db.invTypeMaterials.Where(m => m.typeID == bp.productTypeID).ToList();
                    meGrid.Columns.Add("ME", "ME");
                    meGrid.Columns.Add("Waste", "Waste %");
                    meGrid.Columns["Waste"].DefaultCellStyle.Format = "0.##";
                    foreach (var m in materials)
                        meGrid.Columns.Add(m.materialTypeID.ToString(), db.invTypes.FindBytypeID(m.materialTypeID).typeName);
                    meGrid.Columns.Add("Research", "Research time");
                    for (int level = me; level <= me + Levels; level++)
                    {
                        // waste% = wasteFactor / (1 + ME) at ME >= 0, wasteFactor * (1 - ME) at ME < 0.
                        double waste = level >= 0 ? bp.wasteFactor / (1.0 + level) : bp.wasteFactor * (1.0 - level);
                        var row = new object[materials.Count + 3];
                        row[0] = level;
                        row[1] = waste;
                        // amount = round(base * (1 + waste% / 100)), halves rounded up.
                        for (int i = 0; i < materials.Count; i++)
                            row[i + 2] = (long)Math.Round(materials[i].quantity + materials[i].quantity * waste / 100, MidpointRounding.AwayFromZero);
                        // Research time adds researchMaterialTime per ME level above the start.
                        row[materials.Count + 2] = TimeSpan.FromSeconds((double)(level - me) * bp.researchMaterialTime);
                        meGrid.Rows.Add(row);
                    }
                    for (int level = pe; level <= pe + Levels; level++)
                    {
                        // time = productionTime * (1 - productivityModifier / productionTime * PE / (1 + PE)) at PE >= 0,
                        // productionTime * (1 - productivityModifier / productionTime * (PE - 1)) at PE < 0.
                        double factor = level >= 0 ? level / (1.0 + level) : level - 1;
                        double time = bp.productionTime * (1 - (double)bp.productivityModifier / bp.productionTime * factor);
                        // Research time adds researchProductivityTime per PE level above the start.
                        peGrid.Rows.Add(level, TimeSpan.FromSeconds(Math.Round(time)), TimeSpan.FromSeconds((double)(level - pe) * bp.researchProductivityTime));
                    }
                }
            }
            m_Plugin.Host.SwitchPage(this);
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            var item = CoreClass.EveDataset.invTypes.FirstOrDefault(t => string.Equals(t.typeName, nameTextBox.Text.Trim(), StringComparison.OrdinalIgnoreCase));
            if (item == null)
                blueprintLabel.Text = "No item named " + nameTextBox.Text;
            else
                Produce(item.typeID);
        }
    }
}
