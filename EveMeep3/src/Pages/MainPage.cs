/*
 * A Windows Forms dashboard page for one profile. It shows each entity's portrait, its wallet
 * accounts with a balance graph, unfinished industry jobs, open market orders and a running
 * notification log. Giving a profile runs LoadProfile, which fills the accounts list and then
 * calls the character, industry and order loaders; each loader re-invokes itself on the UI thread
 * when called from another thread. The constructor subscribes to two static events,
 * NotificationLog.Notification and Common.ProfileChangedEvent, and only Close unsubscribes them.
 * Double-clicks and context menu items open other pages using the IDs stored in each item's Name,
 * Tag or group Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZedGraph;
using Core;
using Core.Database;

namespace EveMeep3.Pages
{
public class MainPage : UserControl, IPageInterface
{
/// <summary>
/// The profile whose entities fill every list. It stays null until one is passed to the constructor
/// or ProfileChangedEvent supplies one, and Close sets it back to null.
/// </summary>
private EveAPI.Profile m_prof;
/// <summary>
/// Flags mask of hidden levels. Its default is None, and (None &amp; level) is always None, so
/// every notification is listed until flags are set.
/// </summary>
private NotificationLog.NotificationLevel m_filteredLevels;
private EveMeep3.UserControls.PageContentPanel m_parent;
/// <summary>
/// Built over their lists in the constructor. The column-click handlers change SortColumn and Order
/// on them and then call Sort.
/// </summary>
private ListViewColumnSorter orderColumnSorter;
private ListViewColumnSorter industryColumnSorter;
private TableLayoutPanel tableLayoutPanel1;
private ListView accountsListView;
private ColumnHeader accCol;
private ColumnHeader balCol;
/// <summary>
/// Portraits keyed by entity name. It is cleared and refilled on every LoadCharacterListView so the
/// keys match the current items.
/// </summary>
private ImageList entityImageList;
private ListView characterListView;
private TabControl tabControl1;
private TabPage notifyTabPage;
private ListBox notifyListBox;
private TabControl tabControl2;
private TabPage accountsTabPage;
private ZedGraphControl zedGraphControl1;
private StatusStrip statusStrip1;
private TabControl tabControl3;
private TabPage industryTabPage;
private TabControl tabControl4;
private TabPage orderTabPage;
private SplitContainer splitContainer1;
private ListView industryListView;
private ColumnHeader bpName;
private ColumnHeader activity;
private ColumnHeader runs;
private ColumnHeader endTime;
private ColumnHeader Installer;
private ListView ordersListView;
private ColumnHeader itemName;
private ColumnHeader price;
private ColumnHeader quant;
private ColumnHeader installed;
private ContextMenuStrip marketContextMenu;
private ToolStripMenuItem showInfoToolStripMenuItem;
private ToolStripMenuItem typeMenu;
private ColumnHeader location;
private ContextMenuStrip bpContextMenu;
private ToolStripMenuItem bpShowInfoToolstrip;
private ToolStripMenuItem bpViewItemToolstrip;
private ToolTip toolTip1;
/// <summary>
/// Changing this affects only notifications that arrive afterwards. Entries already listed stay.
/// </summary>
public NotificationLog.NotificationLevel FilteredLevels
{
get
{
return m_filteredLevels;
}
set
{
m_filteredLevels=value;
}
}
/// <summary>
/// Owns the image list, both context menus and the tooltip, which Dispose releases with it.
/// </summary>
private System.ComponentModel.IContainer components=null;
public MainPage()
{
InitializeComponent();
// Widens the horizontal icon spacing of the portrait list to 80 pixels, which leaves room around
// the 56-pixel images.
ListViewSetSpacing(characterListView,80);
NotificationLog.Notification+=NotificationLog_Notification;
Common.ProfileChangedEvent+=Common_ProfileChangedEvent;
// Replays up to the ten most recent log entries, oldest first. With 25 entries, i runs 15 up to 24;
// with 4, from 0. Each one is inserted at the top of the list, so the newest ends up on top, as live
// entries do.
for(int i=Math.Max(NotificationLog.Notifications.Count-10,0);i<NotificationLog.Notifications.Count;i++)
NotificationLog_Notification(null,NotificationLog.Notifications[i]);
// Created after the replay above, so the sorters play no part in filling the notification list.
orderColumnSorter=new ListViewColumnSorter(ordersListView);
industryColumnSorter=new ListViewColumnSorter(industryListView);
// Hides the title, axes, border and legend so only the balance curve is drawn in the small graph
// strip.
LoadGraph();
}
/// <summary>
/// Chains to the parameterless constructor so the controls and sorters exist before LoadProfile
/// runs.
/// </summary>
public MainPage(EveAPI.Profile prof):this()
{
// With a null profile no list is filled until ProfileChangedEvent supplies one.
m_prof=prof;
if(m_prof!=null)
{
m_prof.ProfileUpdatedEvent+=m_prof_ProfileUpdatedEvent;
LoadProfile();
}
}
/// <summary>
/// Only stores the hosting panel.
/// </summary>
public void Initialize(EveMeep3.UserControls.PageContentPanel parent)
{
m_parent=parent;
}
/// <summary>
/// Removes the handlers from the static events. Until then those events keep this page alive and
/// keep calling into it.
/// </summary>
public void Close()
{
NotificationLog.Notification-=NotificationLog_Notification;
Common.ProfileChangedEvent-=Common_ProfileChangedEvent;
if(m_prof!=null)
{
m_prof.ProfileUpdatedEvent-=m_prof_ProfileUpdatedEvent;
m_prof=null;
}
}
/// <summary>
/// The sender must be an EveAPI.Profile: the cast throws for any other type, and a null sender
/// fails when the handler is attached. The old profile is unhooked first so its updates no longer
/// reload this page.
/// </summary>
private void Common_ProfileChangedEvent(object sender,EventArgs e)
{
if(m_prof!=null)
m_prof.ProfileUpdatedEvent-=m_prof_ProfileUpdatedEvent;
m_prof=(EveAPI.Profile)sender;
m_prof.ProfileUpdatedEvent+=m_prof_ProfileUpdatedEvent;
LoadProfile();
}
private void m_prof_ProfileUpdatedEvent(object sender,EventArgs e)
{
LoadProfile();
}
private void LoadProfile()
{
if(m_prof==null)
return;
// Re-runs this method on the UI thread when a profile event arrives from another thread. The three
// loaders below run outside this branch and marshal themselves.
if(accountsListView.InvokeRequired)
{
Action action=delegate()
{
LoadProfile();
};
accountsListView.Invoke(action);
}
else
{
// Clears the curves first so a graph from the previous profile does not stay on screen when the
// new one has no accounts.
zedGraphControl1.GraphPane.CurveList.Clear();
accountsListView.BeginUpdate();
accountsListView.Items.Clear();
accountsListView.Groups.Clear();
// One group per entity, tagged with its ID, so a selected account row can find its entity again.
foreach(EveAPI.BaseEntity entity in m_prof.EntityList)
{
ListViewGroup group= new ListViewGroup()
{
Header=entity.Name,
Name=entity.Name,
Tag=entity.ID
};
accountsListView.Groups.Add(group);
for(int i=0;i<entity.API.Wallet.Rows.Count;i++)
{
// Wallet rows with no description show as "Account".
string description=entity.API.Wallet[i].IsdescriptionNull()?"Account":entity.API.Wallet[i].description;
// For example account key 1000 with description "Main" gives "1000 : Main".
string name=String.Format("{0} : {1}",entity.API.Wallet[i].accountKey,description);
ListViewItem item=new ListViewItem(name,group);
item.Font=accountsListView.Font;
item.Tag=entity.API.Wallet[i].accountKey;
// "N2" follows the current culture, so 1234567.5 shows as "1,234,567.50" under en-US.
ListViewItem.ListViewSubItem isk=new ListViewItem.ListViewSubItem(item,entity.API.Wallet[i].balance.ToString("N2"));
item.SubItems.Add(isk);
accountsListView.Items.Add(item);
}
}
// Selecting the first account raises ItemSelectionChanged, which draws its balance graph. With no
// accounts, the cleared curve list leaves the graph empty.
if(accountsListView.Items.Count>0)
accountsListView.Items[0].Selected=true;
accountsListView.EndUpdate();
}
LoadCharacterListView();
LoadIndustryJobs();
LoadOrders();
}
/// <summary>
/// Sends LVM_SETICONSPACING straight to the native list view. Reading Handle creates the window
/// handle if needed, and any exception is swallowed, so a failure leaves the default spacing.
/// </summary>
private void ListViewSetSpacing(ListView LView,int x)
{
try
{
// 0x1000 + 53 = 0x1035. x fills the low word of lParam, which is the horizontal spacing. The high
// word is left at 0.
int LVM_FIRST=0x1000;
int LVM_SETICONSPACING=LVM_FIRST+53;
IntPtr iSpacing=new IntPtr(x);
SendMessage(LView.Handle,LVM_SETICONSPACING,0,iSpacing);
}
catch {}
}
/// <summary>
/// Win32 SendMessage. The return value is ignored by the caller.
/// </summary>
[DllImport("user32",CharSet=CharSet.Auto)]
private static extern int SendMessage(IntPtr hWnd,int wMsg,int wParam,IntPtr lParam);
/// <summary>
/// Rebuilds the portrait strip, one large-icon item per entity, with text and image both keyed by
/// the entity name.
/// </summary>
private void LoadCharacterListView()
{
if(characterListView.InvokeRequired)
{
Action action=delegate()
{
LoadCharacterListView();
};
characterListView.Invoke(action);
}
else
{
characterListView.BeginUpdate();
characterListView.Items.Clear();
entityImageList.Images.Clear();
foreach(EveAPI.BaseEntity entity in m_prof.EntityList)
{
Image image;
try
{
// Bitmap throws when the file is missing or is not a readable image, which the catch turns into
// the fallback.
image=new Bitmap(entity.ImagePath);
}
catch
{
// A portrait that is missing or unreadable falls back to the NotFound resource.
image=new Bitmap(EveMeep3.Properties.Resources.NotFound);
}
entityImageList.Images.Add(entity.Name,image);
// The key is the entity ID, which pb_MouseDoubleClick parses back from item.Name. The image key is
// the name used in entityImageList.
characterListView.Items.Add(entity.ID.ToString(),entity.Name,entity.Name);
}
characterListView.EndUpdate();
}
}
/// <summary>
/// Runs once from the constructor. Curves added later inherit this bare pane.
/// </summary>
private void LoadGraph()
{
zedGraphControl1.GraphPane.Title.IsVisible=false;
zedGraphControl1.GraphPane.TitleGap=0;
zedGraphControl1.GraphPane.XAxis.IsVisible=false;
zedGraphControl1.GraphPane.YAxis.IsVisible=false;
zedGraphControl1.GraphPane.Border.IsVisible=false;
zedGraphControl1.GraphPane.Legend.IsVisible=false;
}
/// <summary>
/// Opens the detail page of the double-clicked portrait. An ID that is neither a character nor a
/// corporation of the profile does nothing.
/// </summary>
private void pb_MouseDoubleClick(object sender,MouseEventArgs e)
{
if(characterListView.SelectedItems.Count>0)
{
ListViewItem item=characterListView.SelectedItems[0];
int entityID=-1;
if(item.Name!=null&&int.TryParse(item.Name,out entityID))
{
// Characters are checked before corporations.
if(m_prof.ContainsCharacter(entityID))
MainForm.SwitchPage(new CharacterPage((EveAPI.Character)m_prof.GetEntity(entityID)));
else if(m_prof.ContainsCorporation(entityID))
MainForm.SwitchPage(new CorporationPage((EveAPI.Corporation)m_prof.GetEntity(entityID)));
}
}
}
/// <summary>
/// Handles both live events and the constructor's replay; replayed entries arrive with a null
/// sender.
/// </summary>
private void NotificationLog_Notification(object sender,NotificationLog.NotificationEventArgs args)
{
if(notifyListBox.InvokeRequired)
{
Action<object,NotificationLog.NotificationEventArgs> dgate=new Action<object,NotificationLog.NotificationEventArgs>(NotificationLog_Notification);
// Invoke blocks the raising thread until the entry has been inserted.
notifyListBox.Invoke(dgate,new object[] {sender,args});
}
else
{
// An entry is listed only when its level masked with m_filteredLevels gives None, so flags set in
// FilteredLevels hide those levels.
if((m_filteredLevels&args.Level)==NotificationLog.NotificationLevel.None)
{
// The timestamp is the time the line is added here, so replayed entries show the replay time
// rather than the time they were logged.
string s=String.Format("[{0}]: {1} - {2}",DateTime.Now.ToLongTimeString(),args.SenderName,args.Message);
notifyListBox.Items.Insert(0,s);
}
}
}
/// <summary>
/// ItemSelectionChanged also fires for the item being deselected, so switching accounts can draw
/// the old account once before the new one.
/// </summary>
private void listView1_ItemSelectionChanged(object sender,ListViewItemSelectionChangedEventArgs e)
{
if(e.Item.Group!=null&&(e.Item.Tag!=null||e.Item.Group.Tag!=null))
{
// Item Tag holds the account key and group Tag holds the entity ID, both boxed ints set in
// LoadProfile.
int acct=(int)e.Item.Tag;
int entityID=(int)e.Item.Group.Tag;
EveAPI.BaseEntity entity=m_prof.GetEntity(entityID);
ZedGraph.DataSourcePointList pointList=new ZedGraph.DataSourcePointList();
// Journal rows for this account, newest first. ZedGraph reads them by the member names "date" and
// "balance", so those columns must keep these names.
pointList.DataSource=(entity.API.WalletJournal.Where(w=>w.accountKey==acct).OrderByDescending(w=>w.date).ToList());
pointList.XDataMember="date";
pointList.YDataMember="balance";
// New CurveItem with the pointsList as its data source
zedGraphControl1.GraphPane.CurveList.Clear();
ZedGraph.LineItem myCurve=zedGraphControl1.GraphPane.AddCurve("Wallet Balance",pointList,Color.Green);
myCurve.IsSelectable=true;
// AxisChange rescales the axes to the new points. Refresh then repaints the control.
zedGraphControl1.AxisChange();
zedGraphControl1.Refresh();
}
}
/// <summary>
/// Opens WalletDetailPage for the double-clicked account, passing its entity and its account key
/// from the Tag values set in LoadProfile.
/// </summary>
private void accountsListView_MouseDoubleClick(object sender,MouseEventArgs e)
{
if(accountsListView.SelectedItems.Count>0)
{
ListViewItem item=accountsListView.SelectedItems[0];
if(item.Tag!=null||item.Group.Tag!=null)
{
int acct=(int)item.Tag;
int entityID=(int)item.Group.Tag;
MainForm.SwitchPage(new WalletDetailPage(m_prof.GetEntity(entityID),acct));
}
}
}
/// <summary>
/// Lists, for every entity, the jobs that are not completed and whose end time falls after the
/// cut-off. Finished jobs stay listed for about a day.
/// </summary>
private void LoadIndustryJobs()
{
if(Common.Profile==null)
return;
if(industryListView.InvokeRequired)
{
Action action=delegate()
{
LoadIndustryJobs();
};
industryListView.Invoke(action);
}
else
{
industryListView.BeginUpdate();
industryListView.Items.Clear();
foreach(EveAPI.BaseEntity entity in m_prof.EntityList)
{
DateTime timePoint=DateTime.Now;
timePoint=timePoint.ToUniversalTime();
DateTime dueDate=timePoint.AddDays(-1);
// DataTable expressions take dates as #month/day/year#. Building the string by hand keeps that
// order whatever the culture. The time part is dropped, so the cut-off is the start of the UTC day
// before today.
string pastDateStr="#"+dueDate.Month+"/"+dueDate.Day+"/"+dueDate.Year+"#";
// Select applies the filter string to the entity's industry table.
EveAPI.API.EntityDataset.IndustryRow[] jobs=(EveAPI.API.EntityDataset.IndustryRow[])entity.API.Industry.Select("endProductionTime > "+pastDateStr+" AND completed = false");
if(jobs.Length>0)
{
for(int i=0;i<jobs.Length;i++)
{
// The type table is keyed by short. When no row is found, the numeric ID is shown instead.
EveDatabaseDataSet.invTypesRow bpRow=Core.CoreClass.EveDataset.invTypes.FindBytypeID((short)jobs[i].installedItemTypeID);
string typeName=jobs[i].installedItemTypeID.ToString();
if(bpRow!=null)
typeName=bpRow.typeName;
ListViewItem item=new ListViewItem(typeName);
// Name holds the type ID for the context menus. They ignore it when Int16.TryParse fails.
item.Name=jobs[i].installedItemTypeID.ToString();
// Any other activity ID adds no cell, so runs, end time and installer each land one column to the
// left.
switch(jobs[i].activityID)
{
case(1):
item.SubItems.Add("Production");
break;
case(3):
item.SubItems.Add("Production Efficency");
break;
case(4):
item.SubItems.Add("Material Efficiency");
break;
case(5):
item.SubItems.Add("Copy");
break;
case(8):
item.SubItems.Add("Invention");
break;
}
item.SubItems.Add(jobs[i].runs.ToString());
// The end time is shown in local time.
item.SubItems.Add(jobs[i].endProductionTime.ToLocalTime().ToString());
// The installer ID is turned into a display name through the profile.
string installer=EveAPI.Blueprints.FindNameOfInstaller(m_prof,jobs[i].installerID);
item.SubItems.Add(installer);
industryListView.Items.Add(item);
}
}
}
industryListView.EndUpdate();
}
}
/// <summary>
/// Lists every open order of every entity, split into the buy and sell groups, with price,
/// remaining/entered volume, installer and region.
/// </summary>
private void LoadOrders()
{
if(Common.Profile==null)
return;
if(ordersListView.InvokeRequired)
{
Action action=delegate()
{
LoadOrders();
};
ordersListView.Invoke(action);
}
else
{
ordersListView.BeginUpdate();
ordersListView.Items.Clear();
foreach(EveAPI.BaseEntity entity in m_prof.EntityList)
{
// An order counts as open while its expired field is null.
var orders=(from o in entity.API.Orders where o.IsexpiredNull() select o).ToArray();
for(int i=0;i<orders.Length;i++)
{
ListViewGroup group;
// Relies on the designer order of the groups: index 0 is "Buy Orders" and index 1 is "Sell
// Orders". A bid of 0 goes to sell, anything else goes to buy.
if(orders[i].bid==0)
group=ordersListView.Groups[1];
else
group=ordersListView.Groups[0];
EveDatabaseDataSet.invTypesRow bpRow=Core.CoreClass.EveDataset.invTypes.FindBytypeID((short)orders[i].typeID);
string typeName=orders[i].typeID.ToString();
if(bpRow!=null)
typeName=bpRow.typeName;
ListViewItem item=new ListViewItem(typeName,group);
item.Name=orders[i].typeID.ToString();
item.SubItems.Add(orders[i].price.ToString("N2"));
// Remaining over entered volume, for example 250 of 1000 shows as "250/1,000" under en-US.
item.SubItems.Add(orders[i].volRemaining.ToString("N0")+"/"+orders[i].volEntered.ToString("N0"));
// Compares exact types, so a Character gets its own name and a Corporation gets the tracked member
// who placed the order.
if(entity.GetType()==typeof(EveAPI.Character))
{
// Sub-items are added in column order: price, quantity, installer, region. The designer's
// DisplayIndex values show region before installer on screen.
item.SubItems.Add(entity.Name);
}
else if(entity.GetType()==typeof(EveAPI.Corporation))
{
EveAPI.API.EntityDataset.MemberTrackingRow track=entity.API.MemberTracking.FindBycharacterID(orders[i].charID);
// When no member tracking row matches, an empty cell keeps the region in its own column.
if(track!=null)
item.SubItems.Add(track.name);
else
item.SubItems.Add("");
}
// When the region ID is not in the map table, the row ends without a region cell.
EveDatabaseDataSet.mapRegionsRow region=Core.CoreClass.EveDataset.mapRegions.FindByregionID(orders[i].regionID);
if(region!=null)
item.SubItems.Add(region.regionName);
ordersListView.Items.Add(item);
}
}
ordersListView.EndUpdate();
}
}
/// <summary>
/// Leaves UseType as it is, so orders sort with whatever comparison type the sorter already has.
/// </summary>
private void ordersListView_ColumnClick(object sender,ColumnClickEventArgs e)
{
// Determine if clicked column is already the column that is being sorted.
if(e.Column==orderColumnSorter.SortColumn)
// Reverse the current sort direction for this column.
if(orderColumnSorter.Order==SortOrder.Ascending)
orderColumnSorter.Order=SortOrder.Descending;
else
orderColumnSorter.Order=SortOrder.Ascending;
else
{
// Set the column number that is to be sorted; default to ascending.
orderColumnSorter.SortColumn=e.Column;
orderColumnSorter.Order=SortOrder.Ascending;
}
// Perform the sort with these new sort options.
ordersListView.Sort();
}
/// <summary>
/// Accepts only a sender whose exact type is ListView and reads the sorter from that list.
/// </summary>
private void industryListView_ColumnClick(object sender,ColumnClickEventArgs e)
{
if(sender.GetType()!=typeof(ListView))
return;
ListView list=(ListView)sender;
// This cast fails unless the list's ListViewItemSorter is a ListViewColumnSorter.
ListViewColumnSorter columnSorter=(ListViewColumnSorter)list.ListViewItemSorter;
list.BeginUpdate();
// Column 2 (Runs) sorts as numbers, column 3 (End Time) as dates, and the rest as text.
switch(e.Column)
{
case(2):
columnSorter.UseType=TypeCode.Double;
break;
case(3):
columnSorter.UseType=TypeCode.DateTime;
break;
default:
columnSorter.UseType=TypeCode.String;
break;
}
// Determine if clicked column is already the column that is being sorted.
if(e.Column==columnSorter.SortColumn)
// Reverse the current sort direction for this column.
if(columnSorter.Order==SortOrder.Ascending)
columnSorter.Order=SortOrder.Descending;
else
columnSorter.Order=SortOrder.Ascending;
else
{
// Set the column number that is to be sorted; default to ascending.
columnSorter.SortColumn=e.Column;
columnSorter.Order=SortOrder.Ascending;
}
// Perform the sort with these new sort options.
list.Sort();
list.EndUpdate();
}
/// <summary>
/// Opens a non-modal info window for the selected order's item type.
/// </summary>
private void showInfoToolStripMenuItem_Click(object sender,EventArgs e)
{
if(ordersListView.SelectedItems.Count>0)
{
ListViewItem item=ordersListView.SelectedItems[0];
short typeID=-1;
if(!Int16.TryParse(item.Name,out typeID))
return;
ShowInfoForm form=new ShowInfoForm(typeID);
form.Show();
}
}
/// <summary>
/// Switches to the assets page and shows the selected order's item type there. SwitchPage's result
/// must be an AssetsPage or the cast throws.
/// </summary>
private void typeMenu_Click(object sender,EventArgs e)
{
if(ordersListView.SelectedItems.Count>0)
{
ListViewItem item=ordersListView.SelectedItems[0];
short typeID=-1;
if(!Int16.TryParse(item.Name,out typeID))
return;
AssetsPage page=(AssetsPage)MainForm.SwitchPage(typeof(AssetsPage));
page.DisplayItemPage(typeID);
}
}
/// <summary>
/// Same as the market Show Info item, but reads the type ID from the selected industry job.
/// </summary>
private void bpShowInfoToolstrip_Click(object sender,EventArgs e)
{
if(industryListView.SelectedItems.Count>0)
{
ListViewItem item=industryListView.SelectedItems[0];
short typeID=-1;
if(!Int16.TryParse(item.Name,out typeID))
return;
ShowInfoForm form=new ShowInfoForm(typeID);
form.Show();
}
}
/// <summary>
/// Same as the market View Item Type item, but for the selected industry job's installed item.
/// </summary>
private void bpViewItemToolstrip_Click(object sender,EventArgs e)
{
if(industryListView.SelectedItems.Count>0)
{
ListViewItem item=industryListView.SelectedItems[0];
short typeID=-1;
if(!Int16.TryParse(item.Name,out typeID))
return;
AssetsPage page=(AssetsPage)MainForm.SwitchPage(typeof(AssetsPage));
page.DisplayItemPage(typeID);
}
}
/// <summary>
/// Clean up any resources being used.
/// </summary>
protected override void Dispose(bool disposing)
{
// Dispose does not unhook the static events; Close has to be called for that.
if(disposing&&(components!=null))
{
components.Dispose();
}
base.Dispose(disposing);
}
/// <summary>
/// Builds the layout: a 3-column, 4-row table whose first column is an 8-pixel spacer. Portraits
/// sit above the accounts tab on the left, industry and orders share a split on the right, and
/// notifications are below them. The buy group is added before the sell group, the index order
/// LoadOrders depends on.
/// </summary>
private void InitializeComponent()
{
this.components=new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
System.Windows.Forms.ListViewGroup listViewGroup1=new System.Windows.Forms.ListViewGroup("Buy Orders",System.Windows.Forms.HorizontalAlignment.Left);
System.Windows.Forms.ListViewGroup listViewGroup2=new System.Windows.Forms.ListViewGroup("Sell Orders",System.Windows.Forms.HorizontalAlignment.Left);
this.tableLayoutPanel1=new System.Windows.Forms.TableLayoutPanel();
this.characterListView=new System.Windows.Forms.ListView();
this.entityImageList=new System.Windows.Forms.ImageList(this.components);
this.tabControl1=new System.Windows.Forms.TabControl();
this.notifyTabPage=new System.Windows.Forms.TabPage();
this.notifyListBox=new System.Windows.Forms.ListBox();
this.tabControl2=new System.Windows.Forms.TabControl();
this.accountsTabPage=new System.Windows.Forms.TabPage();
this.accountsListView=new System.Windows.Forms.ListView();
this.accCol=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.balCol=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.zedGraphControl1=new ZedGraph.ZedGraphControl();
this.statusStrip1=new System.Windows.Forms.StatusStrip();
this.splitContainer1=new System.Windows.Forms.SplitContainer();
this.tabControl3=new System.Windows.Forms.TabControl();
this.industryTabPage=new System.Windows.Forms.TabPage();
this.industryListView=new System.Windows.Forms.ListView();
this.bpName=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.activity=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.runs=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.endTime=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.Installer=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.bpContextMenu=new System.Windows.Forms.ContextMenuStrip(this.components);
this.bpShowInfoToolstrip=new System.Windows.Forms.ToolStripMenuItem();
this.bpViewItemToolstrip=new System.Windows.Forms.ToolStripMenuItem();
this.tabControl4=new System.Windows.Forms.TabControl();
this.orderTabPage=new System.Windows.Forms.TabPage();
this.ordersListView=new System.Windows.Forms.ListView();
this.itemName=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.price=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.quant=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.installed=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.location=((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
this.marketContextMenu=new System.Windows.Forms.ContextMenuStrip(this.components);
this.showInfoToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
this.typeMenu=new System.Windows.Forms.ToolStripMenuItem();
this.toolTip1=new System.Windows.Forms.ToolTip(this.components);
this.tableLayoutPanel1.SuspendLayout();
this.tabControl1.SuspendLayout();
this.notifyTabPage.SuspendLayout();
this.tabControl2.SuspendLayout();
this.accountsTabPage.SuspendLayout();
this.splitContainer1.Panel1.SuspendLayout();
this.splitContainer1.Panel2.SuspendLayout();
this.splitContainer1.SuspendLayout();
this.tabControl3.SuspendLayout();
this.industryTabPage.SuspendLayout();
this.bpContextMenu.SuspendLayout();
this.tabControl4.SuspendLayout();
this.orderTabPage.SuspendLayout();
this.marketContextMenu.SuspendLayout();
this.SuspendLayout();
//
// tableLayoutPanel1
//
this.tableLayoutPanel1.ColumnCount=3;
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,8F));
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,100F));
this.tableLayoutPanel1.Controls.Add(this.characterListView,1,0);
this.tableLayoutPanel1.Controls.Add(this.tabControl1,2,2);
this.tableLayoutPanel1.Controls.Add(this.tabControl2,1,1);
this.tableLayoutPanel1.Controls.Add(this.statusStrip1,0,3);
this.tableLayoutPanel1.Controls.Add(this.splitContainer1,2,0);
this.tableLayoutPanel1.Dock=System.Windows.Forms.DockStyle.Fill;
this.tableLayoutPanel1.Location=new System.Drawing.Point(0,0);
this.tableLayoutPanel1.Name="tableLayoutPanel1";
this.tableLayoutPanel1.RowCount=4;
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,100F));
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,110F));
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,22F));
this.tableLayoutPanel1.Size=new System.Drawing.Size(832,526);
this.tableLayoutPanel1.TabIndex=0;
//
// characterListView
//
this.characterListView.AutoArrange=false;
this.characterListView.BorderStyle=System.Windows.Forms.BorderStyle.None;
this.characterListView.Dock=System.Windows.Forms.DockStyle.Fill;
this.characterListView.LargeImageList=this.entityImageList;
this.characterListView.Location=new System.Drawing.Point(11,3);
this.characterListView.Margin=new System.Windows.Forms.Padding(3,3,3,0);
this.characterListView.Name="characterListView";
this.characterListView.Scrollable=false;
this.characterListView.Size=new System.Drawing.Size(482,90);
this.characterListView.TabIndex=6;
this.toolTip1.SetToolTip(this.characterListView,"Double-Click portrate for more information");
this.characterListView.UseCompatibleStateImageBehavior=false;
this.characterListView.MouseDoubleClick+=new System.Windows.Forms.MouseEventHandler(this.pb_MouseDoubleClick);
//
// entityImageList
//
this.entityImageList.ColorDepth=System.Windows.Forms.ColorDepth.Depth24Bit;
this.entityImageList.ImageSize=new System.Drawing.Size(56,56);
this.entityImageList.TransparentColor=System.Drawing.Color.Transparent;
//
// tabControl1
//
this.tabControl1.Controls.Add(this.notifyTabPage);
this.tabControl1.Dock=System.Windows.Forms.DockStyle.Fill;
this.tabControl1.Location=new System.Drawing.Point(499,397);
this.tabControl1.Name="tabControl1";
this.tabControl1.Padding=new System.Drawing.Point(50,3);
this.tabControl1.SelectedIndex=0;
this.tabControl1.Size=new System.Drawing.Size(330,104);
this.tabControl1.TabIndex=7;
//
// notifyTabPage
//
this.notifyTabPage.Controls.Add(this.notifyListBox);
this.notifyTabPage.Location=new System.Drawing.Point(4,22);
this.notifyTabPage.Name="notifyTabPage";
this.notifyTabPage.Size=new System.Drawing.Size(322,78);
this.notifyTabPage.TabIndex=0;
this.notifyTabPage.Text="Notifications";
this.notifyTabPage.UseVisualStyleBackColor=true;
//
// notifyListBox
//
this.notifyListBox.BorderStyle=System.Windows.Forms.BorderStyle.None;
this.notifyListBox.Dock=System.Windows.Forms.DockStyle.Fill;
this.notifyListBox.FormattingEnabled=true;
this.notifyListBox.Location=new System.Drawing.Point(0,0);
this.notifyListBox.Margin=new System.Windows.Forms.Padding(0);
this.notifyListBox.Name="notifyListBox";
this.notifyListBox.Size=new System.Drawing.Size(322,78);
this.notifyListBox.TabIndex=0;
//
// tabControl2
//
this.tabControl2.Controls.Add(this.accountsTabPage);
this.tabControl2.Dock=System.Windows.Forms.DockStyle.Fill;
this.tabControl2.Location=new System.Drawing.Point(11,96);
this.tabControl2.Margin=new System.Windows.Forms.Padding(3,3,0,3);
this.tabControl2.Name="tabControl2";
this.tabControl2.Padding=new System.Drawing.Point(50,3);
this.tableLayoutPanel1.SetRowSpan(this.tabControl2,2);
this.tabControl2.SelectedIndex=0;
this.tabControl2.Size=new System.Drawing.Size(485,405);
this.tabControl2.TabIndex=8;
//
// accountsTabPage
//
this.accountsTabPage.Controls.Add(this.accountsListView);
this.accountsTabPage.Controls.Add(this.zedGraphControl1);
this.accountsTabPage.Location=new System.Drawing.Point(4,22);
this.accountsTabPage.Margin=new System.Windows.Forms.Padding(0);
this.accountsTabPage.Name="accountsTabPage";
this.accountsTabPage.Size=new System.Drawing.Size(477,379);
this.accountsTabPage.TabIndex=0;
this.accountsTabPage.Text="Accounts";
this.accountsTabPage.UseVisualStyleBackColor=true;
//
// accountsListView
//
this.accountsListView.BorderStyle=System.Windows.Forms.BorderStyle.None;
this.accountsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.accCol,
this.balCol});
this.accountsListView.Dock=System.Windows.Forms.DockStyle.Fill;
this.accountsListView.Font=new System.Drawing.Font("Microsoft Sans Serif",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.accountsListView.FullRowSelect=true;
this.accountsListView.HeaderStyle=System.Windows.Forms.ColumnHeaderStyle.None;
this.accountsListView.HideSelection=false;
this.accountsListView.Location=new System.Drawing.Point(0,0);
this.accountsListView.MultiSelect=false;
this.accountsListView.Name="accountsListView";
this.accountsListView.Size=new System.Drawing.Size(477,301);
this.accountsListView.TabIndex=1;
this.toolTip1.SetToolTip(this.accountsListView,"Double-click account for more information");
this.accountsListView.UseCompatibleStateImageBehavior=false;
this.accountsListView.View=System.Windows.Forms.View.Details;
this.accountsListView.MouseDoubleClick+=new System.Windows.Forms.MouseEventHandler(this.accountsListView_MouseDoubleClick);
this.accountsListView.ItemSelectionChanged+=new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
//
// accCol
//
this.accCol.Text="Account Name";
this.accCol.Width=300;
//
// balCol
//
this.balCol.Text="Balance";
this.balCol.Width=170;
//
// zedGraphControl1
//
this.zedGraphControl1.Dock=System.Windows.Forms.DockStyle.Bottom;
this.zedGraphControl1.Location=new System.Drawing.Point(0,301);
this.zedGraphControl1.Margin=new System.Windows.Forms.Padding(0);
this.zedGraphControl1.Name="zedGraphControl1";
this.zedGraphControl1.ScrollGrace=0D;
this.zedGraphControl1.ScrollMaxX=0D;
this.zedGraphControl1.ScrollMaxY=0D;
this.zedGraphControl1.ScrollMaxY2=0D;
this.zedGraphControl1.ScrollMinX=0D;
this.zedGraphControl1.ScrollMinY=0D;
this.zedGraphControl1.ScrollMinY2=0D;
this.zedGraphControl1.Size=new System.Drawing.Size(477,78);
this.zedGraphControl1.TabIndex=10;
this.toolTip1.SetToolTip(this.zedGraphControl1,"Isk of selected wallet division vs. Time");
//
// statusStrip1
//
this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1,3);
this.statusStrip1.Dock=System.Windows.Forms.DockStyle.Fill;
this.statusStrip1.Location=new System.Drawing.Point(0,504);
this.statusStrip1.Name="statusStrip1";
this.statusStrip1.Size=new System.Drawing.Size(832,22);
this.statusStrip1.TabIndex=9;
this.statusStrip1.Text="statusStrip1";
//
// splitContainer1
//
this.splitContainer1.Dock=System.Windows.Forms.DockStyle.Fill;
this.splitContainer1.Location=new System.Drawing.Point(499,3);
this.splitContainer1.Name="splitContainer1";
this.splitContainer1.Orientation=System.Windows.Forms.Orientation.Horizontal;
//
// splitContainer1.Panel1
//
this.splitContainer1.Panel1.Controls.Add(this.tabControl3);
//
// splitContainer1.Panel2
//
this.splitContainer1.Panel2.Controls.Add(this.tabControl4);
this.tableLayoutPanel1.SetRowSpan(this.splitContainer1,2);
this.splitContainer1.Size=new System.Drawing.Size(330,388);
this.splitContainer1.SplitterDistance=194;
this.splitContainer1.TabIndex=12;
//
// tabControl3
//
this.tabControl3.Controls.Add(this.industryTabPage);
this.tabControl3.Dock=System.Windows.Forms.DockStyle.Fill;
this.tabControl3.Location=new System.Drawing.Point(0,0);
this.tabControl3.Name="tabControl3";
this.tabControl3.Padding=new System.Drawing.Point(50,3);
this.tabControl3.SelectedIndex=0;
this.tabControl3.Size=new System.Drawing.Size(330,194);
this.tabControl3.TabIndex=10;
//
// industryTabPage
//
this.industryTabPage.Controls.Add(this.industryListView);
this.industryTabPage.Location=new System.Drawing.Point(4,22);
this.industryTabPage.Margin=new System.Windows.Forms.Padding(0);
this.industryTabPage.Name="industryTabPage";
this.industryTabPage.Size=new System.Drawing.Size(322,168);
this.industryTabPage.TabIndex=0;
this.industryTabPage.Text="Industry Jobs";
this.industryTabPage.UseVisualStyleBackColor=true;
//
// industryListView
//
this.industryListView.BorderStyle=System.Windows.Forms.BorderStyle.None;
this.industryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.bpName,
this.activity,
this.runs,
this.endTime,
this.Installer});
this.industryListView.ContextMenuStrip=this.bpContextMenu;
this.industryListView.Dock=System.Windows.Forms.DockStyle.Fill;
this.industryListView.FullRowSelect=true;
this.industryListView.Location=new System.Drawing.Point(0,0);
this.industryListView.Margin=new System.Windows.Forms.Padding(0);
this.industryListView.Name="industryListView";
this.industryListView.Size=new System.Drawing.Size(322,168);
this.industryListView.TabIndex=0;
this.toolTip1.SetToolTip(this.industryListView,"Currently running industry jobs");
this.industryListView.UseCompatibleStateImageBehavior=false;
this.industryListView.View=System.Windows.Forms.View.Details;
this.industryListView.ColumnClick+=new System.Windows.Forms.ColumnClickEventHandler(this.industryListView_ColumnClick);
//
// bpName
//
this.bpName.Text="Blueprint";
this.bpName.Width=250;
//
// activity
//
this.activity.Text="Activity";
this.activity.Width=110;
//
// runs
//
this.runs.Text="Runs";
//
// endTime
//
this.endTime.Text="End Time";
this.endTime.Width=130;
//
// Installer
//
this.Installer.Text="Installer";
this.Installer.Width=120;
//
// bpContextMenu
//
this.bpContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.bpShowInfoToolstrip,
this.bpViewItemToolstrip});
this.bpContextMenu.Name="contextMenuStrip1";
this.bpContextMenu.Size=new System.Drawing.Size(156,48);
//
// bpShowInfoToolstrip
//
this.bpShowInfoToolstrip.Image=((System.Drawing.Image)(resources.GetObject("bpShowInfoToolstrip.Image")));
this.bpShowInfoToolstrip.ImageTransparentColor=System.Drawing.Color.Fuchsia;
this.bpShowInfoToolstrip.Name="bpShowInfoToolstrip";
this.bpShowInfoToolstrip.Size=new System.Drawing.Size(155,22);
this.bpShowInfoToolstrip.Text="Show Info";
this.bpShowInfoToolstrip.Click+=new System.EventHandler(this.bpShowInfoToolstrip_Click);
//
// bpViewItemToolstrip
//
this.bpViewItemToolstrip.Image=((System.Drawing.Image)(resources.GetObject("bpViewItemToolstrip.Image")));
this.bpViewItemToolstrip.ImageTransparentColor=System.Drawing.Color.Fuchsia;
this.bpViewItemToolstrip.Name="bpViewItemToolstrip";
this.bpViewItemToolstrip.Size=new System.Drawing.Size(155,22);
this.bpViewItemToolstrip.Text="View Item Type";
this.bpViewItemToolstrip.Click+=new System.EventHandler(this.bpViewItemToolstrip_Click);
//
// tabControl4
//
this.tabControl4.Controls.Add(this.orderTabPage);
this.tabControl4.Dock=System.Windows.Forms.DockStyle.Fill;
this.tabControl4.Location=new System.Drawing.Point(0,0);
this.tabControl4.Name="tabControl4";
this.tabControl4.Padding=new System.Drawing.Point(50,3);
this.tabControl4.SelectedIndex=0;
this.tabControl4.Size=new System.Drawing.Size(330,190);
this.tabControl4.TabIndex=11;
//
// orderTabPage
//
this.orderTabPage.Controls.Add(this.ordersListView);
this.orderTabPage.Location=new System.Drawing.Point(4,22);
this.orderTabPage.Name="orderTabPage";
this.orderTabPage.Size=new System.Drawing.Size(322,164);
this.orderTabPage.TabIndex=0;
this.orderTabPage.Text="Market Orders";
this.orderTabPage.UseVisualStyleBackColor=true;
//
// ordersListView
//
this.ordersListView.BorderStyle=System.Windows.Forms.BorderStyle.None;
this.ordersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.itemName,
this.price,
this.quant,
this.installed,
this.location});
this.ordersListView.ContextMenuStrip=this.marketContextMenu;
this.ordersListView.Dock=System.Windows.Forms.DockStyle.Fill;
this.ordersListView.FullRowSelect=true;
listViewGroup1.Header="Buy Orders";
listViewGroup1.Name="buy";
listViewGroup2.Header="Sell Orders";
listViewGroup2.Name="sell";
this.ordersListView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
listViewGroup1,
listViewGroup2});
this.ordersListView.Location=new System.Drawing.Point(0,0);
this.ordersListView.Margin=new System.Windows.Forms.Padding(0);
this.ordersListView.Name="ordersListView";
this.ordersListView.Size=new System.Drawing.Size(322,164);
this.ordersListView.TabIndex=0;
this.toolTip1.SetToolTip(this.ordersListView,"Open and active orders");
this.ordersListView.UseCompatibleStateImageBehavior=false;
this.ordersListView.View=System.Windows.Forms.View.Details;
this.ordersListView.ColumnClick+=new System.Windows.Forms.ColumnClickEventHandler(this.ordersListView_ColumnClick);
//
// itemName
//
this.itemName.Text="Item Name";
this.itemName.Width=180;
//
// price
//
this.price.Text="Price";
this.price.Width=120;
//
// quant
//
this.quant.Text="Quantity";
this.quant.Width=100;
//
// installed
//
this.installed.DisplayIndex=4;
this.installed.Text="Installer";
this.installed.Width=120;
//
// location
//
this.location.DisplayIndex=3;
this.location.Text="Region";
this.location.Width=80;
//
// marketContextMenu
//
this.marketContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.showInfoToolStripMenuItem,
this.typeMenu});
this.marketContextMenu.Name="contextMenuStrip1";
this.marketContextMenu.Size=new System.Drawing.Size(156,48);
//
// showInfoToolStripMenuItem
//
this.showInfoToolStripMenuItem.Image=((System.Drawing.Image)(resources.GetObject("showInfoToolStripMenuItem.Image")));
this.showInfoToolStripMenuItem.ImageTransparentColor=System.Drawing.Color.Fuchsia;
this.showInfoToolStripMenuItem.Name="showInfoToolStripMenuItem";
this.showInfoToolStripMenuItem.Size=new System.Drawing.Size(155,22);
this.showInfoToolStripMenuItem.Text="Show Info";
this.showInfoToolStripMenuItem.Click+=new System.EventHandler(this.showInfoToolStripMenuItem_Click);
//
// typeMenu
//
this.typeMenu.Image=((System.Drawing.Image)(resources.GetObject("typeMenu.Image")));
this.typeMenu.ImageTransparentColor=System.Drawing.Color.Fuchsia;
this.typeMenu.Name="typeMenu";
this.typeMenu.Size=new System.Drawing.Size(155,22);
this.typeMenu.Text="View Item Type";
this.typeMenu.Click+=new System.EventHandler(this.typeMenu_Click);
//
// toolTip1
//
this.toolTip1.AutomaticDelay=300;
this.toolTip1.AutoPopDelay=3000;
this.toolTip1.InitialDelay=2000;
this.toolTip1.ReshowDelay=60;
//
// MainPage
//
this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
this.BackColor=System.Drawing.Color.Transparent;
this.Controls.Add(this.tableLayoutPanel1);
this.Name="MainPage";
this.Size=new System.Drawing.Size(832,526);
this.tableLayoutPanel1.ResumeLayout(false);
this.tableLayoutPanel1.PerformLayout();
this.tabControl1.ResumeLayout(false);
this.notifyTabPage.ResumeLayout(false);
this.tabControl2.ResumeLayout(false);
this.accountsTabPage.ResumeLayout(false);
this.splitContainer1.Panel1.ResumeLayout(false);
this.splitContainer1.Panel2.ResumeLayout(false);
this.splitContainer1.ResumeLayout(false);
this.tabControl3.ResumeLayout(false);
this.industryTabPage.ResumeLayout(false);
this.bpContextMenu.ResumeLayout(false);
this.tabControl4.ResumeLayout(false);
this.orderTabPage.ResumeLayout(false);
this.marketContextMenu.ResumeLayout(false);
this.ResumeLayout(false);
}
}
}
