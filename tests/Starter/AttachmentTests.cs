using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Attachment.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Xunit;

namespace Enterprise.Tests.Starter
{
    [Collection("Starter database")]
    public class AttachmentTests
    {
        [Fact]
        public void AnUploadedImageIsStoredOnDiskListedByItsGroupThumbnailedAndDeleted()
        {
            StarterDatabase.Reset();
            byte[] png;
            using (Bitmap bitmap = new Bitmap(200, 100))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                png = stream.ToArray();
            }
            FileUpload files = BLLFactory<FileUpload>.Instance;
            FileUploadInfo info = new FileUploadInfo { FileName = "scan.png", FileData = png, AttachmentGUID = "group-1", Owner_ID = "7", Category = "Tests" };
            Assert.True(files.Upload(info).Success);

            Assert.Equal("scan.png", Assert.Single(files.GetFileNames("group-1")).Value);
            Assert.Equal("scan.png", CallerFactory<IFileUploadService>.Instance.GetFileNames("group-1")[info.ID]);
            Assert.Equal(png, files.Download(info.ID).FileData);
            using (Image thumbnail = Image.FromStream(new MemoryStream(files.Download(info.ID, 48, 48).FileData)))
                Assert.Equal(new Size(48, 24), thumbnail.Size);

            string saved = Path.Combine(FileUpload.BasePath, files.FindByID(info.ID).SavePath);
            Assert.True(File.Exists(saved));
            Assert.True(files.Delete(info.ID));
            Assert.False(File.Exists(saved));
            Assert.Empty(files.GetByOwner("7"));
        }

        [Fact]
        public void AFileListedAfterTwoOfTheSameNameShowsItsOwnImage()
        {
            StarterDatabase.Reset();
            FileUpload files = BLLFactory<FileUpload>.Instance;
            // listed newest first: a.txt, a.txt, b.txt
            foreach (var file in new[] { Tuple.Create("b.txt", 1), Tuple.Create("a.txt", 2), Tuple.Create("a.txt", 3) })
                Assert.True(files.Upload(new FileUploadInfo { FileName = file.Item1, FileData = new byte[] { 1 }, AttachmentGUID = "group-2", Category = "Tests", AddTime = new DateTime(2020, 1, file.Item2) }).Success);

            using (BizAttachment control = new BizAttachment { AttachmentGUID = "group-2" })
            {
                control.BindData();
                ListView list = Privates.Field<ListView>(control, "lvwAttachment");
                Assert.Equal(new[] { "a.txt", "a.txt", "b.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { 0, 0, 2 }, list.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
            }
        }
    }
}
