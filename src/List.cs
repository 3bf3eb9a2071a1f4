/*
 * Fills a ListView with either the list of drives or the entries of one folder, and keeps its
 * columns, icons and sort order in step with the chosen view. Update is the entry point: it builds
 * the item array, stores the path in currentPath, rebuilds the image list and columns through
 * SetupView, and re-applies the comparer for the remembered sort column. An empty path means the
 * drive list, and most later steps branch on it through IsDisplayingDrives. Building items and
 * extracting icons are bracketed by VetDriverIF.DisableResidentProtection and
 * EnableResidentProtection. Column clicks route to ArrangeBy, which picks a ListViewBaseComparer
 * subclass whose shared static Direction sets ascending or descending order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace VetGUI
{
    public class FileList : ListView
    {
        /// <summary>
        /// Mirrors the Win32 SHFILEINFO layout for SHGetFileInfo, so field order and the 260 and 80
        /// character buffer sizes must match the native structure.
        /// </summary>
        private struct ShFileInfo
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;

            // Summarize required flags into a single method.
            public enum Flags: int
            {
                LargeIcon   = 0x000000000,
                SmallIcon   = 0x000000001,
                Icon        = 0x000000100,
                UseFileAttributes = 0x000000010,
            };

            /// <summary>
            /// Combines the shell flags for an icon request; for example isLarge false gives 0x100
            /// | 0x10 | 0x1 = 0x111, while isLarge true adds 0 and so leaves the large-icon
            /// default.
            /// </summary>
            public static Flags FlagSettings(bool isLarge)
            {               
                return (Flags)(Flags.Icon | Flags.UseFileAttributes |
                ((isLarge) ? Flags.LargeIcon : Flags.SmallIcon));
            }
        };

        /// <summary>
        /// Source of the drive tree and the shared image lists; it is null until Initialize runs.
        /// </summary>
        private Browser     browser;
        /// <summary>
        /// Path last passed to Update: null before the first Update, empty for the drive list,
        /// otherwise the folder shown. SetupAllIcons prefixes item names with it.
        /// </summary>
        private string      currentPath;

        /// <summary>
        /// Size suffixes indexed by powers of 1024; SizeString appends them and
        /// MultiplierFromAbbreviation reverses them, so both depend on this order.
        /// </summary>
        private static string[] unit =
        {
            " B",
            " KB",
            " MB",
            " GB",
            " TB",
            " EB",
        };

        /// <summary>
        /// Type labels indexed by image index: BuildDriveItems looks up the drive node's image
        /// index, BuildFolderContentItems uses entry 0 for folders, and FileTypeColumnComparer
        /// treats entry 1 as the program label, so the order must not change.
        /// </summary>
        public static string[] fileTypeString
            = { NetVetMessage.GetMessageText("IDS_FILE_TYPE_FOLDER")
            , NetVetMessage.GetMessageText("IDS_FILE_TYPE_PROGRAM")
            , NetVetMessage.GetMessageText("IDS_FILE_TYPE_FILE")
            , NetVetMessage.GetMessageText("IDS_FILE_TYPE_FLOPPY")
            , NetVetMessage.GetMessageText("IDS_FILE_TYPE_HARDDISK")
            , NetVetMessage.GetMessageText("IDS_FILE_TYPE_NETWORK")
            , NetVetMessage.GetMessageText("IDS_FILE_TYPE_CDROM")
            , NetVetMessage.GetMessageText("IDS_FILE_TYPE_RAMDRIVE")
            };

        /// <summary>
        /// Header text, alignment and starting width for one Details-view column.
        /// </summary>
        private struct ColumnInfo
        {
            public string text;
            public HorizontalAlignment alignment;
            public int width;

            public static int WidthDefault = 95;
            /// <summary>
            /// A negative width that WinForms treats as size-to-header-text; SetupDetailsColumns
            /// applies it only after the column exists.
            /// </summary>
            public static int WidthAutoSize = -2;

            public ColumnInfo(string text, HorizontalAlignment alignment, int width)
            {
                this.text = text;
                this.alignment = alignment;
                this.width = width;
            }
        };

        /// <summary>
        /// Drive columns in the order BuildDriveItems fills sub-items: name, type, total size, free
        /// space.
        /// </summary>
        private ColumnInfo[] driveColumnInfo =
        {
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_DRIVENAMECOLUMN"), HorizontalAlignment.Left, ColumnInfo.WidthDefault),
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_DRIVETYPECOLUMN"), HorizontalAlignment.Left, ColumnInfo.WidthAutoSize),
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_DRIVESIZECOLUMN"), HorizontalAlignment.Right, ColumnInfo.WidthAutoSize),
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_DRIVEFREESPACECOLUMN"), HorizontalAlignment.Right, ColumnInfo.WidthDefault)
        };

        private ColumnInfo[] fileColumnInfo =
        {
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_FILENAMECOLUMN"), HorizontalAlignment.Left, ColumnInfo.WidthDefault),
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_FILESIZECOLUMN"), HorizontalAlignment.Right, ColumnInfo.WidthAutoSize),
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_FILETYPECOLUMN"), HorizontalAlignment.Left, ColumnInfo.WidthAutoSize),
            new ColumnInfo(NetVetMessage.GetMessageText("IDS_FILEDATECOLUMN"), HorizontalAlignment.Left, ColumnInfo.WidthAutoSize)
        };

        /// <summary>
        /// Parallel to driveColumnInfo: the comparer at index i sorts column i, so the arrays must
        /// keep the same order and length.
        /// </summary>
        private ListViewBaseComparer[] driveComparers =
        {
            new NameColumnComparer(),
            new DriveTypeColumnComparer(),
            new DriveSizeColumnComparer(),
            new FreeSpaceColumnComparer(),
        };

        /// <summary>
        /// Parallel to fileColumnInfo in the same way; both comparer arrays hold four entries,
        /// which lets sortColumn carry over between drive and folder views.
        /// </summary>
        private ListViewBaseComparer[] fileComparers =
        {
            new NameColumnComparer(),
            new FileSizeColumnComparer(),
            new FileTypeColumnComparer(),
            new DateColumnComparer(),
        };

        /// <summary>
        /// Column index into driveComparers or fileComparers; it is kept across Update calls, so a
        /// new folder is sorted like the last one.
        /// </summary>
        private int sortColumn = 0;

        [DllImport("Shell32.dll")]
        private static extern int SHGetFileInfo(
            string pszPath,
            uint dwFileAttributes,
            out ShFileInfo psfi,
            uint cbfileInfo,
	        ShFileInfo.Flags uFlags
            );

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

		/// <summary>
		/// Static folder images copied from the browser's lists in Initialize; SetupAllIcons puts
		/// one at index 0 of every per-item image list.
		/// </summary>
		private static Image folderImageLarge;
        private static Image folderImageSmall;

        private System.ComponentModel.Container components = null;

        public FileList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before Update, since building drive items, choosing image lists and reading
        /// folder images all go through browser.
        /// </summary>
        public void Initialize(Browser browser)
        {
            this.browser = browser;

			folderImageLarge = browser.FileImageListLarge.Images[Browser.ImageIndex(FileType.Folder)];
            folderImageSmall = browser.FileImageList.Images[Browser.ImageIndex(FileType.Folder)];
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.FileList_ColumnClick);
        }
        /// <summary>
        /// Refresh the file/drive list.
        /// </summary>
        /// <param name="path">Newly selected folder. Zero length for My Computer</param>
        public void Update(string path)
        {
            // Old items are removed first, so if building throws below, the list stays empty.
            Items.Clear();

            ListViewBaseComparer[] sortComparers;
            ListViewItem[] items;

            try {
                // Protection is turned off only while the file system is read; the finally block
                // turns it back on even when listing the directory throws.
                VetDriverIF.DisableResidentProtection();

                if (this.IsDisplayingDrives(path))
                {
                    sortComparers = driveComparers;
                    items = this.BuildDriveItems();
                }
                else
                {
                    sortComparers = fileComparers;
                    items = this.BuildFolderContentItems(path);
                }
            }
            finally
            {
                VetDriverIF.EnableResidentProtection();
            }

            // The sorter is removed before adding items, so adding does not reorder them;
            // assigning the comparer at the end sorts the new items once.
            this.ListViewItemSorter = null;
            
            try
            {
                this.Items.AddRange(items);
            }
            catch (System.NullReferenceException)
            {
            }

            // currentPath is set before SetupView because SetupImageList returns early while it is
            // null, and IsDisplayingDrives reads it to choose the columns and icons.
            this.currentPath = path;

            // Both image lists are cleared so that SetupImageList, which in the all-icons mode
            // only builds a list when none is set, extracts icons for the new items.
            this.SmallImageList = null;
            this.LargeImageList = null;
            this.SetupView(this.View);

            this.ListViewItemSorter = sortComparers[this.sortColumn];
        }

        /// <summary>
        /// Build an array of ListView items representing the drives.
        /// </summary>
        /// <returns></returns>
        private ListViewItem[] BuildDriveItems()
        {
            // One item per child node of the tree root, in tree order; only nodes whose Tag is a
            // DriveInfo produce an item.
            TreeNode         root    = browser.FolderTree.Root;
            ListViewItem[]  items   = new ListViewItem[root.Nodes.Count];
            int             i       = 0;

            foreach (TreeNode drive in root.Nodes)
            {
                VetGUI.DriveInfo driveInfo = drive.Tag as VetGUI.DriveInfo;

                if (driveInfo != null)
                {
                    ListViewItem item  = new ListViewItem(drive.Text);
                    item.Tag            = driveInfo;
                    item.ImageIndex     = drive.ImageIndex;

                    // The drive node's image index also picks the type label, so drive images must
                    // share indices with fileTypeString.
                    string type = fileTypeString[item.ImageIndex];
                    item.SubItems.Add(type);
				
				    DriveType driveType = driveInfo.DriveType;
				    // Removable drives get only name and type sub-items; GetSizeForDrive then
				    // returns 0 for the missing size columns.
				    if (driveType != DriveType.Removeable)
				    {
					    ulong available  = 0;
					    ulong total      = 0;
					    ulong free       = 0;
					    // Fills total and free byte counts for the drive root; if the call fails
					    // they stay 0, and SizeString turns a 0 drive size into an empty string.
					    FileList.GetDiskFreeSpaceEx(driveInfo.Drive, ref available, ref total, ref free);

					    item.SubItems.Add(SizeString(total, true));
					    item.SubItems.Add(SizeString(free, true));
				    }

                    items[i++] = item;
                }
            }

            return items;
        }

        /// <summary>
        /// Build an array of ListView items representing the contents of the given directory.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private ListViewItem[] BuildFolderContentItems(string path)
        {
            System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(path);

            // Lists files and subdirectories together; each FileSystemInfo becomes one item with
            // it as the Tag, which comparers and GetSelectedItems read later.
            FileSystemInfo[]    infos   = directoryInfo.GetFileSystemInfos();
            ListViewItem[]      items   = new ListViewItem[infos.Length];
            int                 i       = 0;

            foreach (FileSystemInfo info in infos)
            {
                ListViewItem item  = new ListViewItem(info.Name);
                item.Tag            = info;

                int imageIndex;

                FileInfo fileInfo = info as FileInfo;
                // Entries that are not FileInfo are treated as folders: an empty size sub-item and
                // the folder label keep sub-item positions the same as for files.
                if (fileInfo == null)
                {
                    imageIndex = Browser.ImageIndex(FileType.Folder);
                    item.SubItems.Add("");
                    item.SubItems.Add(fileTypeString[0]);
                }
                else
                {
                    // The type label is taken from the image index that FileTypeFromExt maps to,
                    // so program and plain file images must line up with fileTypeString.
                    imageIndex = Browser.ImageIndex(FileTypeFromExt(fileInfo.Extension));
                    item.SubItems.Add(SizeString((ulong)fileInfo.Length, false));
                    item.SubItems.Add(fileTypeString[imageIndex]);
                }

                item.SubItems.Add(FileDateAndTime(info).ToString());
                item.ImageIndex = imageIndex;

                items[i++] = item;
            }

            return items;
        }

        /// <summary>
        /// Returns Program when the extension, without its leading dot and in lower case, is found
        /// in the configured scan extensions; for example ".EXE" is looked up as "exe". An empty
        /// extension is a plain File.
        /// </summary>
        public static FileType FileTypeFromExt(string ext)
        {
            if (ext.Length == 0)
                return FileType.File;
            if (ext.StartsWith("."))
                ext = ext.Substring(1);
            if (VetConf.getVetOptions().Scan.Extensions.IndexOf(ext.ToLower()) != -1)
                return FileType.Program;
            return FileType.File;
        }

        public static DateTime FileDateAndTime(FileSystemInfo fileSystemInfo)
        {
            return fileSystemInfo.LastWriteTime;
        }

        /// <summary>
        /// Change how the icon list is displayed.
        /// </summary>
        /// <param name="view">New display mode</param>
        public  void SetupView(View view)
        {
		    // Details view gets a fresh set of columns for the current mode; other views get none.
		    if (view == View.Details)
                SetupDetailsColumns();
		    else	// needed to clear column widths header when going back from details view to other views
                Columns.Clear();

		    SetupImageList(view);

		    // Alignment is set to Default before the view changes and to Top after the redraw
		    // request.
		    this.Alignment = ListViewAlignment.Default;
		    this.View = view;
			Invalidate();

		    this.Alignment = ListViewAlignment.Top;
        }

        /// <summary>
        /// Rebuild the image list for the current display mode.
        /// </summary>
		public void RefreshImageList()
        {
            this.SmallImageList = null;
            this.LargeImageList = null;
            SetupImageList(View);
        }

        private void SetupImageList(View view)
        {
            // Nothing is shown before the first Update, so there are no items to give icons.
            if (currentPath == null)
		        return;

	        // In the all-icons mode each folder entry gets its real shell icon; drives and the
	        // plain mode share the browser's fixed image lists.
	        if (AvRegistry.AllIcons && !IsDisplayingDrives())
	        {
		        if (view == View.LargeIcon)
		        {
			        if (this.LargeImageList == null)
			        {
				        this.LargeImageList = SetupAllIcons(true);
			        }
		        }
		        else if (this.SmallImageList == null)
		        {
			        this.SmallImageList = SetupAllIcons(false);
		        }
	        }
	        else
	        {
		        if (view == View.LargeIcon)
		        {
			        this.LargeImageList = browser.FileImageListLarge;
		        }
		        else
		        {
			        this.SmallImageList = browser.FileImageList;
		        }

		        // Folder items need their indexes reset into the shared list, which may have been
		        // replaced by a per-item icon list earlier.
		        if (!IsDisplayingDrives())
			        this.SetupStandardImageIndexes();
	        }
        }

        /// <summary>
        /// Builds a new image list in which index 0 is the folder image and each non-folder item
        /// gets the next index for its own shell icon; folders all point to 0.
        /// </summary>
        private ImageList SetupAllIcons(bool isLarge)
        {
            ImageList imageList = new ImageList();

            if (isLarge)
            {
                // Only the large list needs a size; the small list keeps the ImageList default of
                // 16 by 16.
                imageList.ImageSize = new Size(32, 32);
            }

			// Slip the folder image in as the first item.
			if (isLarge)
            {
				imageList.Images.Add(FileList.folderImageLarge);
            }
            else
            {
				imageList.Images.Add(FileList.folderImageSmall);
            }

            int imageIndex = 1;

            try {
                VetDriverIF.DisableResidentProtection();

                foreach (ListViewItem item in this.Items)
                {
                    try
                    {
                        if (item.Tag is DirectoryInfo)
                        {
                            item.ImageIndex = 0;
                        }
                        else
                        {
                            // The path is built by plain concatenation, so currentPath must end
                            // with a directory separator for it to name the item.
                            Icon icon = GetIcon(this.currentPath + item.Text, isLarge);
                            imageList.Images.Add(icon);
                            item.ImageIndex = imageIndex++;
                        }
                    }
                    catch
                    {
                        // An item whose icon cannot be loaded gets index -1 and shows no image;
                        // the loop continues with the remaining items.
                        item.ImageIndex = -1;
                    }
                }

                return imageList;
            } finally {
                VetDriverIF.EnableResidentProtection();
            }
        }

        /// <summary>
        /// Returns a managed Icon for the path, in large or small size as the flags request.
        /// </summary>
        private static Icon GetIcon(string path, bool isLarge)
        {
            // Get icon handle via Windows API.
            ShFileInfo shf = new ShFileInfo();
            int cbFileInfo = Marshal.SizeOf(shf);
            // The icon is looked up with the UseFileAttributes flag, so the shell works from the
            // path and the attribute value passed here rather than opening the file. The handle in
            // hIcon is copied into an owned Icon and then released.
            FileList.SHGetFileInfo(path, 0x0100, out shf, (uint)cbFileInfo, ShFileInfo.FlagSettings(isLarge));

            // Convert handle of icon to Icon object.
            Icon icon;
            try
            {
                // The finally block releases the native handle even when cloning throws, so no
                // handle is left behind on either path.
                icon = (Icon)Icon.FromHandle(shf.hIcon).Clone();
            }
            finally
            {
                DestroyIcon(shf.hIcon);
            }
            return icon;
        }

        // Set up the standard image list indices for all items.
        private void SetupStandardImageIndexes ()
        {
            // Recomputes each item's index into the browser's shared lists: folder image for
            // non-files, otherwise the image for the type derived from the extension.
            foreach (ListViewItem item in this.Items)
            {   
                try
                {
                    FileInfo fileInfo = item.Tag as FileInfo;
                    if (fileInfo == null)
                    {
                        item.ImageIndex = Browser.ImageIndex(FileType.Folder);
                    }
                    else
                    {
                        item.ImageIndex = Browser.ImageIndex(FileTypeFromExt(fileInfo.Extension));
                    }
                }
                catch
                {
                    item.ImageIndex = -1;
                }
            }
        }

        private void SetupDetailsColumns()
        {
            this.Columns.Clear();

            // Select columns to show based on whether this is for a list of
            // drives (top of hierarchy) or files ("directory").
            ColumnInfo[] columnInfos = IsDisplayingDrives() ? driveColumnInfo : fileColumnInfo;

            // Add columns with initial width.
            for (int i = 0; i < columnInfos.Length; ++i)
            {
                // Every column is first added at the default width, because a width of -2 only
                // takes effect on a header that already holds the column.
                this.Columns.Add(columnInfos[i].text, ColumnInfo.WidthDefault, columnInfos[i].alignment);
            }

            // Set widths now columns are known to be in the header.
            for (int i = 0; i < columnInfos.Length; ++i)
            {
                // For example, the drive type and total size columns are set to -2 here, while
                // name and free space keep 95.
                if (columnInfos[i].width != ColumnInfo.WidthDefault)
                {
                    this.Columns[i].Width = columnInfos[i].width;
                }
            }
        }

        /// <summary>
        /// Determine whether the ListView is currently displaying the Drives list.
        /// </summary>
        /// <returns>Yes if the list is displaying drives</returns>
        public bool IsDisplayingDrives()
        {
            return IsDisplayingDrives(currentPath);
        }

        private bool IsDisplayingDrives(string path)
        {
            // Null means nothing has been loaded yet and counts as not showing drives; only an
            // empty string selects the drive list.
            return path != null && path.Length == 0;
        }

        /// <summary>
        /// Divides by 1024 until the value drops below 1024, counting steps as the unit index.
        /// Bytes and kilobytes show no decimals, as do megabytes above 99. Smaller megabyte values
        /// and larger units show two; for example 3,000,000 bytes gives 2.86 MB.
        /// </summary>
        private string SizeString(ulong uSize, bool isDrive)
        {
	        double dSize = (double)uSize;

            int i = 0;
	        while (dSize >= 1024.0)
	        {
		        dSize /= 1024.0;
		        ++i;
	        }

	        // An empty drive size string makes GetSizeForDrive treat the column as 0.
	        if (isDrive && dSize == 0)
	        {
		        return "";
	        }

            string format = (( i < 2 || (i == 2 && dSize > 99)) ? "f00" : "f02");

            return dSize.ToString(format) + unit[i];
        }

        /**
         * Summary:
         * \brief select all of the file items in the list
         */
        public void SelectAll()
        {
            // Selection is set item by item; this works only when the ListView allows multiple
            // selection.
            foreach (ListViewItem item in this.Items)
            {
                item.Selected = true;
            }
        }

        /**
         * Summary:
         * \brief invert the selection state of all items in the list
         */
        public void InvertSelection()
        {
            foreach (ListViewItem item in this.Items)
            {
                item.Selected = !item.Selected;
            }
        }

        /**
         * Summary:
         * \brief return the name of the focussed item if it is a folder
         */
        public string SelectedFolderName()
        {
            // Anything without a FileInfo tag counts as a folder here, including drive items.
            if (this.FocusedItem != null && !(this.FocusedItem.Tag is FileInfo))
            {
                return this.FocusedItem.Text;
            }
            return null;
        }

        /**
         * Summary:
         * \brief Return items in the list view that are currently selected.
         * \return 
         */
        public string[] GetSelectedItems()
        {
            // Returns null rather than an empty array when nothing is selected, so callers must
            // check for null.
            int selectedCount = this.SelectedItems.Count;
            if (selectedCount == 0)
            {
                return null;
            }

            string[] items = new string[selectedCount];

            int i = 0;
            // Files and folders yield their full path; a selected item with neither tag type
            // leaves its slot null.
            foreach (ListViewItem item in this.SelectedItems)
            {
                FileSystemInfo fileSystemInfo = item.Tag as FileSystemInfo;
                if (fileSystemInfo != null)
                {
                    items[i++] = fileSystemInfo.FullName;
                }
                else
                {
                    VetGUI.DriveInfo driveInfo = item.Tag as VetGUI.DriveInfo;
                    if (driveInfo != null)
                    {
                        // Drives are returned as their root path: the drive name with the directory
                        // separator appended, "C:\" or "/media/disk/" (the root "/" stays "/").
                        items[i++] = driveInfo.Drive.TrimEnd('/') + Path.DirectorySeparatorChar;
                    }
                }
            }

            return items;
        }

        [DllImport("kernel32")]
        extern static int GetDiskFreeSpaceEx
            ( string directoryName
            , ref ulong availableSpace
            , ref ulong totalSpace
            , ref ulong freeSpace
            );

        /// <summary>
        /// Maps a two-character suffix back to its power of 1024 by matching unit entries, where
        /// the first entry keeps its leading space and later ones drop it. "KB" gives 1 &lt;&lt; 10
        /// = 1024 and " B" gives 1. A suffix that matches nothing leaves i at the array length,
        /// here 1 &lt;&lt; 60.
        /// </summary>
        public static ulong MultiplierFromAbbreviation(string abbreviation)
        {
            int i;
            for (i = 0; i < unit.Length; i++)
            {
                string str = unit[i].Substring((i == 0) ? 0 : 1);
                if (str.CompareTo(abbreviation) == 0)
                    break;
            }
            return (ulong)1 << (10 * i);
        }

        /**
         ** Functions for Column Click mechanism
         **/
        private void FileList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ArrangeBy( e.Column );
        }

        /// <summary>
        /// Resets the sorting direction and rearranges all items in the view (according to order direction).
        /// </summary>
        /// <param name="column">Column clicked.</param>
        public void ArrangeBy( int column )
        {
            // Clicking the current sort column flips the direction; clicking another column sorts
            // it ascending.
            if( column == this.sortColumn )
            {
                ListViewBaseComparer.Direction = -ListViewBaseComparer.Direction;
            }
            else
            {
                this.sortColumn = column;
                ListViewBaseComparer.Direction = 1;
            }

            // Comparers are picked by the current mode, since drive and folder columns hold
            // different data.
            ListViewBaseComparer[] sortComparers
                = this.IsDisplayingDrives() ? this.driveComparers : this.fileComparers;

            this.ListViewItemSorter = sortComparers[this.sortColumn];
        
            this.Sort();
        }
    }

    /// <summary>
    /// Base for column comparers: directories always come before other entries, equal entries fall
    /// back to name order, and the whole result is multiplied by the shared Direction.
    /// </summary>
    abstract class ListViewBaseComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Set at the start of each Compare call and read by CompareSimilar in the subclasses, so
        /// one comparer instance must not run two comparisons at once.
        /// </summary>
        protected ListViewItem item1, item2;

        /// <summary>
        /// Static, so one sort direction is shared by every comparer and every FileList; 1 means
        /// ascending and -1 descending.
        /// </summary>
        private static int direction = 1;

        public static int Direction
        {
            get { return ListViewBaseComparer.direction; }
            set { ListViewBaseComparer.direction = value; }
        }

        public int Compare( object object1, object object2 )
        {
            this.item1 = object1 as ListViewItem;
            this.item2 = object2 as ListViewItem;

            int compare;

            DirectoryInfo dir1Info = item1.Tag as DirectoryInfo;
            DirectoryInfo dir2Info = item2.Tag as DirectoryInfo;

            // Direction is applied after this check, so a descending sort moves folders to the
            // end.
            if (dir1Info != null && dir2Info == null)
            {
                compare = -1;
            }
            else if (dir1Info == null && dir2Info != null)
            {
                compare = 1;
            }
            else
            {
                compare = this.CompareSimilar();
                if (compare == 0)
                {
                    // Ties from CompareSimilar are broken by item text, so NameColumnComparer
                    // reduces to name order.
                    compare = String.Compare(item1.Text, item2.Text);
                }
            }

            return compare * ListViewBaseComparer.Direction;
        }

        /// <summary>
        /// Comparer that compares similar, non-directory, entries.
        /// </summary>
        /// <returns></returns>
        public abstract int CompareSimilar();
    };

    abstract class SizeBaseComparer : ListViewBaseComparer
    {
        /// <summary>
        /// Three-way comparison of the sizes returned by GetSize, done with explicit tests rather
        /// than subtraction because the values are unsigned.
        /// </summary>
        public override int CompareSimilar()
        {
            ulong size1 = this.GetSize(item1);
            ulong size2 = this.GetSize(item2);

            int result;

            if (size1 < size2)
            {
                result = -1;
            }
            else if (size1 > size2)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }

            return result;
        }

        public abstract ulong GetSize(ListViewItem listViewItem);

        /// <summary>
        /// Get the size of a drive from a column of a list item representing a drive.
        /// </summary>
        /// <param name="listViewItem">item representing a drive</param>
        /// <param name="column">column to get size from</param>
        /// <returns></returns>
        protected ulong GetSizeForDrive(ListViewItem listViewItem, int column)
        {
            // Removable drives have no size sub-items, and empty text is shorter than two
            // characters; both count as size 0.
            if (listViewItem.SubItems.Count <= column)
            {
                return 0;
            }

            string sizeParts = listViewItem.SubItems[column].Text;
            sizeParts = sizeParts.Trim();

            int columnTextLength = sizeParts.Length;
            if (columnTextLength < 2)
            {
                return 0;
            }
            ulong multiplier = FileList.MultiplierFromAbbreviation(sizeParts.Substring(columnTextLength - 2));
            sizeParts = sizeParts.Substring(0, (multiplier == 1) ? columnTextLength - 2 : columnTextLength - 3);
            double size = double.Parse(sizeParts);

            return multiplier * (ulong) size;
        }
    };

    /// <summary>
    /// Returns 0 every time, so the base class orders by item text alone.
    /// </summary>
    class NameColumnComparer : ListViewBaseComparer
    {
        public override int CompareSimilar()
        {
            return 0;
        }
    };

    /// <summary>
    /// Only files have a length; anything else counts as 0, though directories are already
    /// separated by the base class.
    /// </summary>
    class FileSizeColumnComparer : SizeBaseComparer
    {
        public override ulong GetSize(ListViewItem listViewItem)
        {
            FileInfo fileInfo = listViewItem.Tag as FileInfo;
            if (fileInfo != null)
            {
                return (ulong)fileInfo.Length;
            }
            return 0;
        }
    };

    class FileTypeColumnComparer : ListViewBaseComparer
    {
        /// <summary>
        /// Reads the type sub-item: equal labels tie, otherwise the item whose label is the program
        /// label sorts first and every other mismatch puts item1 after item2.
        /// </summary>
        public override int CompareSimilar()
        {
            string text1 = item1.SubItems[2].Text;
            string text2 = item2.SubItems[2].Text;
            
            int result;

            if (String.Compare(text1, text2) == 0)
            {
                result = 0;
            }
            else
            {
                result = (String.Compare(text1, FileList.fileTypeString[1]) == 0) ? -1 : 1;
            }

            return result;
        }
    };

    class DateColumnComparer : ListViewBaseComparer
    {
        public override int CompareSimilar()
        {
            // Drive items carry no FileSystemInfo, so their date comparison is 0 and name order
            // decides.
            FileSystemInfo fileSystemInfo1 = item1.Tag as FileSystemInfo;
            FileSystemInfo fileSystemInfo2 = item2.Tag as FileSystemInfo;

            int compare = 0;
            if ((fileSystemInfo1 != null) && (fileSystemInfo2 != null))
            {
                compare = DateTime.Compare(fileSystemInfo1.LastWriteTime, fileSystemInfo2.LastWriteTime);
            }

            return compare;
        }
    };

    class DriveTypeColumnComparer : ListViewBaseComparer
    {
        public override int CompareSimilar()
        {
            // Orders drive items by the text of their type label in sub-item 1.
            string text1 = item1.SubItems[1].Text;
            string text2 = item2.SubItems[1].Text;
            return String.Compare(text1, text2);
        }
    };

    class DriveSizeColumnComparer : SizeBaseComparer
    {
        public override ulong GetSize(ListViewItem listViewItem)
        {
            // Total size is sub-item 2 of a drive item; free space, read by the next comparer, is
            // sub-item 3.
            return this.GetSizeForDrive(listViewItem, 2);
        }
    };

    class FreeSpaceColumnComparer : SizeBaseComparer
    {
        public override ulong GetSize(ListViewItem listViewItem)
        {
            return this.GetSizeForDrive(listViewItem, 3);
        }
    };
}
