using System.Windows.Forms;
using Core;

namespace EveMeep3.Pages
{
    /// <summary>
    /// An item's name, description and picture.
    /// </summary>
    public partial class ShowInfoForm : Form
    {
        public ShowInfoForm(short typeID)
        {
            InitializeComponent();
            var type = CoreClass.EveDataset.invTypes.FindBytypeID(typeID);
            if (type == null)
            {
                nameLabel.Text = typeID.ToString();
                return;
            }
            Text = nameLabel.Text = type.typeName;
            descriptionBox.Text = type.IsdescriptionNull() ? "" : type.description;
            Images.LoadItemImage(typeID, pictureBox);
        }
    }
}
