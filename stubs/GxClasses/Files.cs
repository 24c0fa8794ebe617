/*
 * Stand-in for the runtime's file helpers: the context's delimited-file writer (dfw*), and the
 * file, directory and file-collection objects. Paths may be written with backslashes; they are
 * taken relative to the base folder that the object was created with.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
	/// <summary>Writes delimited text files: dfwopen, then fields with dfwptxt, a line end with
	/// dfwnext, and dfwclose. Each call returns 0 when it worked.</summary>
	public class GxFileIO
	{
		readonly GxContext context;
		StreamWriter writer;
		string fieldDelimiter = "";
		bool lineStarted;

		public GxFileIO( GxContext context )
		{
			this.context = context;
		}

		/// <summary>Opens the file for writing; append 1 adds to what it holds. The folder is
		/// made when it is missing.</summary>
		public int dfwopen( string fileName, string fieldDelimiter, string stringDelimiter, int append, string encoding )
		{
			try
			{
				string path = context.ToLocalPath(fileName);
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				writer = new StreamWriter(path, append == 1, string.IsNullOrEmpty(encoding) ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding));
				this.fieldDelimiter = fieldDelimiter ?? "";
				lineStarted = false;
				return 0;
			}
			catch ( Exception )
			{
				writer = null;
				return -1;
			}
		}

		/// <summary>Writes one text field; a length above 0 pads or cuts it to that length.</summary>
		public int dfwptxt( string text, int length )
		{
			if ( writer == null )
				return -1;
			text = text ?? "";
			if ( length > 0 )
				text = text.Length > length ? text.Substring(0, length) : text.PadRight(length);
			if ( lineStarted )
				writer.Write(fieldDelimiter);
			writer.Write(text);
			lineStarted = true;
			return 0;
		}

		public int dfwnext( )
		{
			if ( writer == null )
				return -1;
			writer.WriteLine();
			lineStarted = false;
			return 0;
		}

		public int dfwclose( )
		{
			if ( writer == null )
				return -1;
			writer.Dispose();
			writer = null;
			return 0;
		}
	}

	public class GxFile
	{
		readonly string baseDirectory;
		string source = "";

		public GxFile( string baseDirectory )
		{
			this.baseDirectory = baseDirectory;
		}

		/// <summary>The file's name as given; relative names are under the base folder.</summary>
		public string Source
		{
			get { return source; }
			set { source = value ?? ""; }
		}

		string FullPath
		{
			get { return ToPath(baseDirectory, source); }
		}

		internal static string ToPath( string baseDirectory, string name )
		{
			name = name.Replace('\\', '/');
			return Path.IsPathRooted(name) ? name : Path.Combine(baseDirectory, name);
		}

		/// <summary>The size in bytes; 0 when the file does not exist.</summary>
		public long GetLength( )
		{
			FileInfo info = new FileInfo(FullPath);
			return info.Exists ? info.Length : 0;
		}

		/// <summary>Moves the file to the new name, which is relative to the file's own folder
		/// unless it is a full path.</summary>
		public void Rename( string newName )
		{
			string target = ToPath(Path.GetDirectoryName(FullPath), newName);
			File.Move(FullPath, target);
			source = target;
		}
	}

	public class GxDirectory
	{
		readonly string baseDirectory;

		public GxDirectory( string baseDirectory )
		{
			this.baseDirectory = baseDirectory;
			Source = "";
		}

		public string Source { get; set; }

		/// <summary>The files of the folder whose names match the pattern (* and ?).</summary>
		public GxFileCollection GetFiles( string filter )
		{
			GxFileCollection files = new GxFileCollection();
			string path = GxFile.ToPath(baseDirectory, Source);
			if ( Directory.Exists(path) )
			{
				foreach ( string name in Directory.GetFiles(path, string.IsNullOrEmpty(filter) ? "*" : filter) )
				{
					GxFile file = new GxFile(baseDirectory);
					file.Source = name;
					files.Add(file);
				}
			}
			return files;
		}
	}

	/// <summary>A list of files whose items are numbered from 1.</summary>
	public class GxFileCollection
	{
		readonly List<GxFile> items = new List<GxFile>();

		public int ItemCount
		{
			get { return items.Count; }
		}

		public object Item( int index )
		{
			return items[index - 1];
		}

		internal void Add( GxFile file )
		{
			items.Add(file);
		}
	}
}
