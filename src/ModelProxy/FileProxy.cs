/*
 * Wraps a File model object so a UI can read and edit it through properties. Each editable setter
 * writes the new value straight into the wrapped File, then hands a local copy of the old value to
 * SetProperty from the base class. The proxy itself stores only State. The remaining properties
 * are computed from the wrapped File.
 */
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Common;
using System;

namespace Valvovo.ArchivingUI.ModelProxy
{
	public class FileProxy : ValidatableBindableBase
	{
		#region Constructors
		public FileProxy(File file)
		{
			this.file = file;
		}
		#endregion

        #region Properties
        private File file;
        public File File
        {
            get { return file; }
        }

        #region Bindable
        public Guid ID
		{
			get { return file.ID; }
			set
			{
				// SetProperty gets a local copy, so the write into file just above is what
				// actually stores the value; every setter below follows this order.
				Guid oldValue = file.ID;
				file.ID = value;
				SetProperty(ref oldValue, value);
			}
		}

		public String FileName
		{
			get { return file.FileName; }
			set
			{
				String oldValue = file.FileName;
				file.FileName = value;
				SetProperty(ref oldValue, value);
			}
		}

		public String FileExtension
		{
			get { return file.FileExtension; }
			set
			{
				String oldValue = file.FileExtension;
				file.FileExtension = value;
				SetProperty(ref oldValue, value);
			}
		}

		public DateTime CreationDate
		{
			get { return file.CreationDate; }
			set
			{
				DateTime oldValue = file.CreationDate;
				file.CreationDate = value;
				SetProperty(ref oldValue, value);
			}
		}

		public Int32 Size
		{
			get { return file.Size; }
			set
			{
				Int32 oldValue = file.Size;
				file.Size = value;
				SetProperty(ref oldValue, value);
			}
		}

		/// <summary>
		/// Dividing by 1024.0 keeps the fraction, so a Size of 1536 gives 1.5 rather than 1.
		/// </summary>
		public Double SizeInKB { get { return file.Size / 1024.0; } }

		private EntityState state;
		/// <summary>
		/// Unlike the other bindable properties, State lives in the proxy and never reaches the
		/// wrapped File.
		/// </summary>
		public EntityState State
		{
			get { return state; }
			set { SetProperty(ref state, value); }
		}
		#endregion

		#region Readonly Properties

		public String CreationDateOnly
		{
			get { return CreationDate.ToShortDateString(); }
		}

		public Byte[] FileBytes
		{
			get
			{
				// A file with no FileData yields null rather than throwing.
				if (file.FileData == null)
					return null;
				else
					return file.FileData.FileBytes;
			}
			set
			{
				Byte[] oldValue = FileBytes;
				// FileData is created on first assignment, so setting bytes works on a File that
				// had none.
				file.FileData = file.FileData ?? new FileData();
				file.FileData.FileBytes = value;
				SetProperty(ref oldValue, value);
			}
		}

        public String FileNameWithExtension
        {
            get
            {
                String fileName = file.FileName;
                // An extension of "pdf" turns "report" into "report.pdf", while a blank or
                // whitespace extension leaves the name without a dot.
                if (!String.IsNullOrWhiteSpace(file.FileExtension))
                {
                    fileName += "." + file.FileExtension;
                }

                return fileName;
            }
        }
		#endregion
        #endregion
    }
}
