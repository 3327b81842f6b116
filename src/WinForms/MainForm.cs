/*
 * Main window of the navigator, built in code. It lists one folder through a NavControler, moves
 * through the folders from the list, the address box and the tree (DirectoryObjetcs), and previews
 * a text file through a TextFileReader. Every text it shows comes from the language file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

//      Others namespaces
using Controler;
using FileSystem;
using Launcher;
using Properties;

namespace WinForms {
	/// <summary>
	/// Main window of the application.
	/// </summary>
	public class MainForm : Form {
		private PropertiesLauncherSingleton properties = PropertiesLauncherSingleton.GetSingleton;
		/// <summary>
		/// Header texts, in the factories' slot order; NavOversee finds a column by this title.
		/// </summary>
		private string[] columns;
		private ListView listView = new ListView();
		private ComboBox addressBox = new ComboBox();
		private TreeView treeView = new TreeView();
		private RichTextBox preview = new RichTextBox();
		private StatusBar statusBar = new StatusBar();
		private FilesProperties filesProperties = new FilesProperties(1048576, 1048576, 1, Color.White);
		private NavControler navControler;
		private string currentPath = "";
		private string sortColumn;
		private string sortWay = "A";

		/// <summary>
		/// Constructor : builds the window and opens the working directory.
		/// </summary>
		public MainForm() {
			string[] keys = {"Name column", "Extension column", "Size column", "Date column", "Attributes column", "Type column"};
			this.Text = properties.GetPropertyString("BiblioSynthesis");
			this.Size = new Size(900, 600);

			columns = new string[keys.Length];
			for (int i = 0; i < keys.Length; i++) {
				columns[i] = properties.GetPropertyString(keys[i]);
				listView.Columns.Add(columns[i], 120, HorizontalAlignment.Left);
			}
			sortColumn = columns[0];
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.Dock = DockStyle.Fill;
			listView.ColumnClick += new ColumnClickEventHandler(ListViewColumnClick);
			listView.DoubleClick += new EventHandler(ListViewDoubleClick);

			treeView.Dock = DockStyle.Left;
			treeView.Width = 220;
			treeView.AfterSelect += new TreeViewEventHandler(TreeViewAfterSelect);

			preview.Dock = DockStyle.Bottom;
			preview.Height = 150;
			preview.ReadOnly = true;
			preview.BackColor = filesProperties.PrintColor;

			addressBox.Dock = DockStyle.Top;
			addressBox.SelectionChangeCommitted += new EventHandler(AddressBoxSelectionChangeCommitted);
			addressBox.KeyDown += new KeyEventHandler(AddressBoxKeyDown);

			// The last control added is docked first.
			this.Controls.Add(listView);
			this.Controls.Add(treeView);
			this.Controls.Add(preview);
			this.Controls.Add(addressBox);
			this.Controls.Add(statusBar);

			// A tree node's name is its full path.
			string startPath = Directory.GetCurrentDirectory();
			treeView.Nodes.Add(Path.GetPathRoot(startPath), Path.GetPathRoot(startPath));
			OpenFolder(startPath);
		}//public MainForm()

		/// <summary>
		/// Lists a folder, or shows in the status line why it can't be listed.
		/// </summary>
		/// <param name="path">Folder to list</param>
		private void OpenFolder(string path) {
			navControler = new NavControler(path, columns);
			FillList();
			if (navControler.ErrorMsg.Length != 0) {
				statusBar.Text = navControler.ErrorMsg;
			} else {
				currentPath = path;
				addressBox.Items.Clear();
				addressBox.Items.Add(path);
				addressBox.Items.AddRange(navControler.GetParentsFiliation());
				addressBox.Text = path;
				statusBar.Text = properties.GetPropertyString("Directories label") + " : " + navControler.GetDirectoriesNumber
					+ "    " + properties.GetPropertyString("Files label") + " : " + navControler.GetFilesNumber;
			}
		}//private void OpenFolder(string path)

		private void FillList() {
			listView.Items.Clear();
			// SortedColumnDisplay throws when the folder could not be loaded.
			if (navControler.ErrorMsg.Length == 0) {
				foreach (string[] row in navControler.SortedColumnDisplay(sortColumn, sortWay)) {
					listView.Items.Add(new ListViewItem(row));
				}
			}
		}//private void FillList()

		private void Preview(string filePath) {
			preview.Text = new TextFileReader(filePath, filesProperties).GetTextFile;
		}//private void Preview(string filePath)

		private void ListViewColumnClick(object sender, ColumnClickEventArgs e) {
			// A second click on the same column reverses the order.
			if (columns[e.Column].Equals(sortColumn) && sortWay.Equals("A")) {
				sortWay = "D";
			} else {
				sortWay = "A";
			}
			sortColumn = columns[e.Column];
			FillList();
		}//private void ListViewColumnClick(object sender, ColumnClickEventArgs e)

		private void ListViewDoubleClick(object sender, EventArgs e) {
			if (listView.SelectedItems.Count != 0) {
				// The first cell is the row key.
				string key = listView.SelectedItems[0].Text;
				if (navControler.ControlPropertyValue(key, columns[4], "Parent")) {
					OpenFolder(navControler.GetParent);
				} else if (navControler.ControlPropertyValue(key, columns[4], "Directory")) {
					OpenFolder(Path.Combine(currentPath, key));
				} else {
					Preview(Path.Combine(currentPath, key));
				}
			}
		}//private void ListViewDoubleClick(object sender, EventArgs e)

		private void AddressBoxSelectionChangeCommitted(object sender, EventArgs e) {
			OpenFolder(addressBox.SelectedItem.ToString());
		}//private void AddressBoxSelectionChangeCommitted(object sender, EventArgs e)

		private void AddressBoxKeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				OpenFolder(addressBox.Text);
			}
		}//private void AddressBoxKeyDown(object sender, KeyEventArgs e)

		private void TreeViewAfterSelect(object sender, TreeViewEventArgs e) {
			string path = e.Node.Name;
			if (Directory.Exists(path)) {
				// A folder node gets its children once.
				if (e.Node.Nodes.Count == 0) {
					DirectoryObjetcs directoryObjetcs = new DirectoryObjetcs(path);
					foreach (string name in directoryObjetcs.Directories()) {
						e.Node.Nodes.Add(Path.Combine(path, name), name);
					}
					foreach (string name in directoryObjetcs.Files()) {
						e.Node.Nodes.Add(Path.Combine(path, name), name);
					}
				}
				e.Node.Expand();
				OpenFolder(path);
			} else {
				Preview(path);
			}
		}//private void TreeViewAfterSelect(object sender, TreeViewEventArgs e)
	}
}
