using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Media.Animation;
using Valvovo.ArchivingCore.Blo;
using Valvovo.ArchivingCore.Dao.Impl;
using Valvovo.ArchivingCore.Dto;
using Valvovo.ArchivingCore.Enumeration;
using Valvovo.ArchivingCore.Util;
using Valvovo.ArchivingCore.Util.Image;
using Valvovo.ArchivingCore.Validation;
using Valvovo.ArchivingLL.Blo;
using Valvovo.ArchivingUI.Converter;
using Valvovo.ArchivingUI.CustomControl;
using Valvovo.ArchivingUI.Entry.Document;
using Valvovo.ArchivingUI.Entry.Document.EmailsDetail;
using Valvovo.ArchivingUI.Entry.Process;
using Valvovo.ArchivingUI.View;
using Valvovo.ArchivingUI.ViewModels;
using Valvovo.ArchivingLL.Serialize;
using Valvovo.ArchivingUI.Util;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using Valvovo.ArchivingUI.Controls;
using QuickConverter;
using Valvovo.ArchivingCore.Globalization;
using Valvovo.ArchivingCore.Helpers;
using Telerik.Windows.Controls.GridView;
using System.Windows.Threading;
using SelectionChangedEventArgs = Telerik.Windows.Controls.SelectionChangedEventArgs;


namespace Valvovo.ArchivingUI.Entry.Document
{
    /// <summary>
    /// Interaction logic for FileListView.xaml
    /// </summary>
    public partial class FileListView
    {
        public FileListView()
        {
            InitializeComponent();
        }
    }
}
