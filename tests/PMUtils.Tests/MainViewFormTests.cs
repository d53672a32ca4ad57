/*
 * Checks that the main form keeps its skin in a text file. The first form must write the default
 * name, a gallery click must overwrite it, and a second form must start with the saved skin
 * checked. The file is deleted before and after the test, so each run begins as a first start.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using DevExpress.XtraBars;
using PMUtils.UI.Forms;
using Xunit;

namespace PMUtils.Tests
{
    public class MainViewFormTests
    {
        private static readonly string SkinFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils.UI", "Skin.txt");

        private static SkinRibbonGalleryBarItem GetSkinGallery(MainViewForm form)
        {
            // Reads the private gallery field by name; if the field is renamed, GetField returns
            // null and this call fails.
            return (SkinRibbonGalleryBarItem)typeof(MainViewForm).GetField("skinRibbonGalleryBarItem1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void FirstStartSavesDefaultSkinAChoiceIsSavedAndTheNextStartUsesIt()
        {
            if (File.Exists(SkinFile))
            {
                File.Delete(SkinFile);
            }
            try
            {
                using (var form = new MainViewForm())
                {
                    Assert.Equal("Office 2016 Colorful", File.ReadAllText(SkinFile, Encoding.UTF8));
                    GetSkinGallery(form).PerformGalleryItemClick("The Bezier");
                }
                Assert.Equal("The Bezier", File.ReadAllText(SkinFile, Encoding.UTF8));
                using (var form = new MainViewForm())
                {
                    Assert.Equal("The Bezier", GetSkinGallery(form).Gallery.GetCheckedItems()[0].Tag);
                }
            }
            finally
            {
                File.Delete(SkinFile);
            }
        }
    }
}
