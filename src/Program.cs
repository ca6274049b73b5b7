/*
 * Shows the file-choice dialog over the command-line paths and, when it closes with OK, prints the
 * chosen path to the console.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

[StandardModule]
internal sealed class Program
{
	[STAThread]
	public static void Main(string[] args)
	{
		DataViewerForm form = new DataViewerForm(new List<string>(args));
		if (form.ShowDialog() == DialogResult.OK)
		{
			Console.WriteLine(form.selectedFile);
		}
	}
}
