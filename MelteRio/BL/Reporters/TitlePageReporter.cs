/*
 * Fills the title page of the report: the company logo as a floating picture, then company,
 * system, facing, object, author and place-year text into named bookmarks of the Word document.
 * Print stores the document and report data in fields before calling PrintLogo, which reads them.
 */
using MelteRio.Data;
using MelteRio.Settings;
using Microsoft.Office.Interop.Word;
using MelteRio;
using System;
using System.IO;

namespace MelteRio.BL.Reporters
{
	sealed class TitlePageReporter
	{
		_Document wordDoc;
		ReportData reportData;

		public void Print(_Document wordDoc, CommonData commonData, ReportData reportData)
		{
			this.wordDoc = wordDoc;
			this.reportData = reportData;
			PrintLogo();

			WordService.AddToBookMark(wordDoc, "Company", reportData.Company);
			WordService.AddToBookMark(wordDoc, "SystemText", reportData.SystemName);
			WordService.AddToBookMark(wordDoc, "Facing", commonData.FacingDB.Text);
			WordService.AddToBookMark(wordDoc, "ObjectName", reportData.ObjectName);
			WordService.AddToBookMark(wordDoc, "PostAuthor", reportData.PostAuthor);
			WordService.AddToBookMark(wordDoc, "NameAuthor", reportData.AuthorName);
			WordService.AddToBookMark(wordDoc, "YearCity", reportData.CityYear);
		}

		/// <summary>
		/// Does nothing without a logo. Because the picture is inserted from a file path, the image
		/// is first saved as a PNG in the local application data folder, which is created if
		/// missing; it is then embedded rather than linked. A logo more than six times wider than
		/// tall spans the full 480-point width and keeps its proportions. Any other logo is scaled
		/// to 75 points high and centred in that width; e.g. 300×100 gives 225 by 75. Text wraps
		/// above and below it.
		/// </summary>
		void PrintLogo()
		{
			if (reportData.LogoCompany == null)
				return;
			var dirName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\MelteRio\\StatUs";
			var di = new DirectoryInfo(dirName);
			if(!di.Exists)
				di.Create();
			var logoFilePath = dirName + "\\LogoCompany.png";
			reportData.LogoCompany.Save(logoFilePath);
			var logoCompany = reportData.LogoCompany;
			object width;
			object height;
			object left;
			if (logoCompany.Width / logoCompany.Height > 6) {
				width = 480;
				height = logoCompany.Height * 480 / logoCompany.Width;
				left = 0;
			}
			else {
				width = logoCompany.Width * 75 / logoCompany.Height;
				height = 75;
				left = (480 - (int)width) / 2;
			}
			object linkToFile = false;
			object saveWithDocument = true;
			object top = 30;
			object missing = System.Reflection.Missing.Value;
			var wrapType = WdWrapType.wdWrapTopBottom;
			var shape = wordDoc.Shapes.AddPicture(logoFilePath, ref linkToFile, ref saveWithDocument,
				ref left, ref top, ref width, ref height, ref missing);
			shape.WrapFormat.Type = wrapType;
		}
	}
}
