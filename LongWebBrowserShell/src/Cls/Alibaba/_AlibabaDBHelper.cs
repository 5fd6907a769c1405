/*
 * Saves each product of a listing page into the alibaba_product table of a Jet database, along
 * with a 64-pixel-high JPEG thumbnail and the day's re-listing status. An existing row matched by
 * offer id and account is updated, and a new row is inserted otherwise. Thumbnails come from the
 * product's first picture, which a lazily unlocked Chilkat HTTP object downloads once into a local
 * folder and which is reused afterwards, with a default picture when nothing is on disk. The last
 * successful re-listing date of each product is kept in an INI file keyed by category name and
 * offer id, so a failed run keeps the earlier date. A separate daily routine empties the product
 * table on its first run of the day, using a date stored in the global INI file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LongWebBrowserShell.Cls.Alibaba
{
    class _AlibabaDBHelper
    {
        #region Fields

        /// <summary>
        /// Shared HTTP object, created and unlocked on first use by ActiveCkHttp; GetPicBytes
        /// relies on it being set, so SaveAllProductsInNowPage calls ActiveCkHttp before any
        /// thumbnail is built.
        /// </summary>
        static CHILKATHTTPLib.ChilkatHttp ckHttp = null;
        //图片保存目录
        static string picSaveDic = Application.StartupPath + @"\AlibabaProductPicDic";
        //毛片
        static string defaultPicPath = Application.StartupPath + @"\res\noImg.jpg";

        /// <summary>
        /// Only the provider part of the connection string; each method appends mdbPath before
        /// opening a connection.
        /// </summary>
        private static string connString = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=";

        //　下面的@符号不能掉
        private static string mdbPath = Application.StartupPath + @"\Access\db.mdb";

        /// <summary>
        /// 记录重发历史
        /// </summary>
        private static string alibabaRepostHistory = Application.StartupPath + @"\alibabaRepostHistory.ini";

        #endregion Fields

        #region Methods

        /// <summary>
        /// 更新当前页面的所有数据库信息
        /// </summary>
        /// <param name="productsList"></param>
        /// <param name="repostStatuList"></param>
        /// <param name="belongAccount"></param>
        /// <returns></returns>
        internal static bool SaveAllProductsInNowPage(List<_AlibabaDataGetter.AlibabaProductInfo> productsList, List<string> repostStatuList, string belongAccount)
        {
            // Must run before the loop, because GetPicBytes reads ckHttp.IsUnlocked() and would
            // fail on a null object.
            ActiveCkHttp();//Access CKHttp

            if (!Directory.Exists(picSaveDic))
            {
                Directory.CreateDirectory(picSaveDic);
            }

            string ConnString = connString + mdbPath;
            System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(ConnString);
            try
            {
                oleDbConnection.Open();

                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                cmd.Connection = oleDbConnection;

                // Starts at -1 and is incremented at the top of each pass, so it is the zero-based
                // index of the current product; repostStatuList is read in parallel with
                // productsList and must have at least as many entries, or the indexing throws and
                // the method returns false.
                int count = -1;
                foreach (var product in productsList)
                {
                    count++;
                    // The same command object is reused for every product, so the previous
                    // product's parameters must be cleared first.
                    cmd.Parameters.Clear();

                    //有则更新
                    cmd.CommandText = "UPDATE alibaba_product set 类目名称id=@类目名称id,产品页面位置=@产品页面位置,产品图片网址=@产品图片网址,产品页面总数=@产品页面总数,产品所在页面=@产品所在页面,产品名称=@产品名称,产品图片=@产品图片,产品价格=@产品价格,产品数量=@产品数量,类目名称=@类目名称,质量星级=@质量星级,今日状态=@今日状态,最近重发时间=@最近重发时间 where 产品信息id=@产品信息id and 率属帐号=@率属帐号";

                    // OleDb with Jet binds parameters by position, not by name, so they must be
                    // added in exactly the order their placeholders appear in the SQL text.
                    cmd.Parameters.AddWithValue("@类目名称id", product.catId);
                    cmd.Parameters.AddWithValue("@产品页面位置", product.indexInCurrentPage);
                    cmd.Parameters.AddWithValue("@产品图片网址", product.firstPictureURL);
                    cmd.Parameters.AddWithValue("@产品页面总数", product.totalPage);
                    cmd.Parameters.AddWithValue("@产品所在页面", product.currentPage);
                    cmd.Parameters.AddWithValue("@产品名称", product.productName);
                    cmd.Parameters.AddWithValue("@产品图片", GetPicBytes(product));
                    cmd.Parameters.AddWithValue("@产品价格", product.price);
                    cmd.Parameters.AddWithValue("@产品数量", product.num);
                    cmd.Parameters.AddWithValue("@类目名称", product.catName);
                    cmd.Parameters.AddWithValue("@质量星级", product.qualityScore);
                    cmd.Parameters.AddWithValue("@今日状态", repostStatuList[count]);
                    // Only the re-listed status stamps today's date; any other status writes back
                    // the date stored in the history INI file, which is empty if the product has
                    // never been re-listed.
                    if (repostStatuList[count] == "已重发")
                    {
                        cmd.Parameters.AddWithValue("@最近重发时间", DateTime.Now.ToShortDateString());
                    }
                    else
                    {
                        //重发失败的话就只向数据库update数据 最近重发时间不更新
                        string lastRepostDate = GetProductCurrentRepostDate(product);
                        cmd.Parameters.AddWithValue("@最近重发时间", lastRepostDate);
                    }
                    cmd.Parameters.AddWithValue("@产品信息id", product.offerId);
                    cmd.Parameters.AddWithValue("@率属帐号id", product.belongAccount);

                    //先对宝贝表做Update 如果没有记录就插入
                    int result = cmd.ExecuteNonQuery();
                    // Lets the window process messages between database writes so the form stays
                    // responsive on a long page.
                    Application.DoEvents(); 

                    // A new row also records the entry date, which the UPDATE never touches, so a
                    // product keeps its first entry date across later saves.
                    if (result <= 0)
                    {
                        //无则插入
                        cmd.Parameters.Clear();
                        cmd.CommandText = "INSERT INTO alibaba_product (产品信息id,类目名称id,产品页面位置,产品图片网址,产品页面总数,产品所在页面,产品录入时间,率属帐号,产品名称,产品图片,产品价格,产品数量,类目名称,质量星级,今日状态,最近重发时间) VALUES (@产品信息id,@类目名称id,@产品页面位置,@产品图片网址,@产品页面总数,@产品所在页面,@产品录入时间,@率属帐号,@产品名称,@产品图片,@产品价格,@产品数量,@类目名称,@质量星级,@今日状态,@最近重发时间) ";

                        cmd.Parameters.AddWithValue("@产品信息id", product.offerId);
                        cmd.Parameters.AddWithValue("@类目名称id", product.catId);
                        cmd.Parameters.AddWithValue("@产品页面位置", product.indexInCurrentPage);
                        cmd.Parameters.AddWithValue("@产品图片网址", product.firstPictureURL);
                        cmd.Parameters.AddWithValue("@产品页面总数", product.totalPage);
                        cmd.Parameters.AddWithValue("@产品所在页面", product.currentPage);
                        cmd.Parameters.AddWithValue("@产品录入时间", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@率属帐号", product.belongAccount);
                        cmd.Parameters.AddWithValue("@产品名称", product.productName);
                        // GetPicBytes is called again here; the download is skipped this time
                        // because the image file already exists from the UPDATE pass.
                        cmd.Parameters.AddWithValue("@产品图片", GetPicBytes(product));
                        cmd.Parameters.AddWithValue("@产品价格", product.price);
                        cmd.Parameters.AddWithValue("@产品数量", product.num);
                        cmd.Parameters.AddWithValue("@类目名称", product.catName);
                        cmd.Parameters.AddWithValue("@质量星级", product.qualityScore);
                        cmd.Parameters.AddWithValue("@今日状态", repostStatuList[count]);
                        if (repostStatuList[count] == "已重发")
                        {
                            cmd.Parameters.AddWithValue("@最近重发时间", DateTime.Now.ToShortDateString());
                        }
                        else
                        {
                            //重发失败的话就只向数据库插入数据 最近重发时间不更新
                            string lastRepostDate = GetProductCurrentRepostDate(product);
                            cmd.Parameters.AddWithValue("@最近重发时间", lastRepostDate);
                        }
                        cmd.ExecuteNonQuery();
                    }

                    // The history file is written only after the database row, so a failed write
                    // leaves the earlier date in place for the next run.
                    if (repostStatuList[count] == "已重发")
                    {
                        SetProductCurrentRepostDate(product, DateTime.Now.ToShortDateString());
                    }

                    Application.DoEvents(); 
                }
            }
            catch (Exception ex)
            {
                // The rest of the page is not saved; the history tells why.
                ResComm.Alibaba.AlibabaRepostHistory.WriteHistory(ResComm.Alibaba.AlibabaRepostHistory.HistoryType.common, "写入失败。" + ex.Message);
                return false;
            }
            finally
            {
                oleDbConnection.Close();
            }

            return true;
        }

        /// <summary>
        /// 当日首次执行重发任务的宝贝页面初始化
        /// </summary>
        internal static void IniProductsData()
        {
            // Dates are compared as short date strings, so stored and current values match only
            // while the same culture format is in use.
            string lastIniDate = LongComm.LongConfig.INIHelper.Read("alibaba", "currentProductsIniDate", ResComm.CommPathDic.globalIniPath);
            if (DateTime.Now.ToShortDateString() == lastIniDate)
                return;

            string ConnString = connString + mdbPath;
            System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(ConnString);
            try
            {
                oleDbConnection.Open();

                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                cmd.Connection = oleDbConnection;

                cmd.CommandText = "delete from alibaba_product";
                int num = cmd.ExecuteNonQuery();

                // The date is recorded once the delete has run, even on an empty table, so products
                // saved later the same day are kept.
                if (num >= 0)
                {
                    LongComm.LongConfig.INIHelper.Write("alibaba", "currentProductsIniDate", DateTime.Now.ToShortDateString(), ResComm.CommPathDic.globalIniPath);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                oleDbConnection.Close();
            }

        }

        private static void ActiveCkHttp()
        {
            if (ckHttp == null)
            {
                ckHttp = new CHILKATHTTPLib.ChilkatHttp();
                ckHttp.UnlockComponent(Properties.Resources.Lcs_CKHttp);
            }
        }

        private static string GetProductCurrentRepostDate(_AlibabaDataGetter.AlibabaProductInfo product)
        {
            // Section is the category name and key the offer id, so the same offer under a renamed
            // category reads as never re-listed.
            return LongComm.LongConfig.INIHelper.Read(product.catName, product.offerId.ToString(), alibabaRepostHistory);
        }

        private static void SetProductCurrentRepostDate(_AlibabaDataGetter.AlibabaProductInfo product, string dateStr)
        {
            LongComm.LongConfig.INIHelper.Write(product.catName, product.offerId.ToString(), dateStr, alibabaRepostHistory);
        }

        private static byte[] GetPicBytes(_AlibabaDataGetter.AlibabaProductInfo product)
        {
            // The local file name doubles as a cache key: a picture already saved under that name
            // is never downloaded again.
            string picFilePath = null;

            /////////////////////图片地址↓

            //可以从当前的firstPictureURL变量中截取字符串。截取后缀，然后设置路径

            //1.图片路径为空的话，设置路径为归属账号+宝贝编号+.jpg
            //2.如果不为空的话，从路径分段最后一段截取文件名

            if (string.IsNullOrEmpty(product.firstPictureURL))
            {
                picFilePath = picSaveDic + "\\" + product.belongAccount + "_" + product.offerId + ".jpg";
            }
            else
            {
                try
                {
                    string[] splitFirstPicArray = product.firstPictureURL.Split(new string[] { "/" }, StringSplitOptions.None);
                    // The last path segment becomes the file name, e.g. a URL ending in /abc.jpg
                    // is saved as abc.jpg in picSaveDic.
                    picFilePath = picSaveDic + "\\" + splitFirstPicArray[splitFirstPicArray.Length - 1];
                }
                catch
                {
                    picFilePath = picSaveDic + "\\" + product.belongAccount + "_" + product.offerId + ".jpg";
                }
            }

            /////////////////////图片地址↑
            if ((ckHttp.IsUnlocked() == 1) && (!File.Exists(picFilePath)))
            {
                int success = ckHttp.Download(product.firstPictureURL, picFilePath);
                if (success == 1)
                {
                    // Download returns 1 on success; the loop waits for a background transfer to
                    // finish, pumping messages every 50 ms so the form does not freeze.
                    while (ckHttp.BgTaskRunning == 1)
                    {
                        ckHttp.SleepMs(50);
                        Application.DoEvents();
                    }
                }
            }

            // A missing download falls back to the bundled placeholder picture, so every product
            // still gets a thumbnail.
            if (!File.Exists(picFilePath))
            {
                picFilePath = defaultPicPath;
            }

            System.Drawing.Image img = System.Drawing.Image.FromFile(picFilePath);
            GetImageByte(img, false);

            // The image is scaled to 64 pixels high and always encoded as JPEG for storage in the
            // database column. Both images are then released, which frees the file.
            System.Drawing.Image reducedImg = ReduceImageToSpecHeight(img, 64);
            byte[] bytsPic = GetImageByte(reducedImg, true);
            img.Dispose();
            if (reducedImg != null)
            {
                reducedImg.Dispose();
            }

            return bytsPic;
        }

        /// <summary>
        /// With isGetShotImg true the bytes are JPEG; otherwise they keep the source image's own
        /// format.
        /// </summary>
        private static byte[] GetImageByte(System.Drawing.Image img, bool isGetShotImg)
        {
            if (img == null)
            {
                return null;
            }

            byte[] bytes = null;
            if (!img.Equals(null))
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    System.Drawing.Bitmap bitmapImg = new System.Drawing.Bitmap(img);
                    if (isGetShotImg)
                    {
                        bitmapImg.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    else
                    {
                        bitmapImg.Save(memoryStream, img.RawFormat);
                    }
                    bitmapImg.Dispose();
                    // The stream is rewound before reading because Save leaves its position at the
                    // end.
                    bytes = new byte[memoryStream.Length];
                    memoryStream.Position = 0;
                    memoryStream.Read(bytes, 0, bytes.Length);
                }
            }

            return bytes;
        }

        /// <summary>
        /// 按aspect specHeight,保持纵横比的情况下将图片压至指定高度 
        /// </summary>
        /// <param name="originalImage"></param>
        /// <param name="specHeight"></param>
        /// <returns></returns>
        public static System.Drawing.Image ReduceImageToSpecHeight(System.Drawing.Image originalImage, int specHeight)
        {
            int outputWidth = originalImage.Width;
            int outputHeight = originalImage.Height;

            // Images already shorter than specHeight keep their size; taller ones are set to
            // specHeight and get a new width.
            if (outputHeight >= specHeight)
            {
                outputWidth = specHeight / outputHeight * outputWidth;
                outputHeight = specHeight;
            }

            // Both sizes can be non-positive only for an image without valid dimensions, which is
            // returned unchanged.
            if ((outputWidth <= 0) && (outputHeight <= 0))
            {
                return originalImage;
            }
            else if ((outputWidth > 0) && (outputHeight > 0))
            {
                if ((originalImage.Width < outputWidth)
                    && (originalImage.Height < outputHeight))
                {
                    return originalImage;
                }
            }
            else if ((outputWidth <= 0) && (outputHeight > 0))
            {
                if (originalImage.Height < outputHeight)
                {
                    return originalImage;
                }

                outputWidth = originalImage.Width * outputHeight / originalImage.Height;
            }
            else if ((outputHeight <= 0) && (outputWidth > 0))
            {
                if (originalImage.Width < outputWidth)
                {
                    return originalImage;
                }

                outputHeight = originalImage.Height * outputWidth / originalImage.Width;
            }
            try
            {
                System.Drawing.Image reducedImage = new System.Drawing.Bitmap(outputWidth, outputHeight);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(reducedImage))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.Clear(System.Drawing.Color.Transparent);
                    g.DrawImage(originalImage, new System.Drawing.Rectangle(0, 0, outputWidth, outputHeight), new System.Drawing.Rectangle(0, 0, originalImage.Width, originalImage.Height), System.Drawing.GraphicsUnit.Pixel);
                    // The original image is disposed once drawn, so a caller must not use it after
                    // a reduced image is returned; when the original itself is returned it is left
                    // open.
                    originalImage.Dispose();
                    return reducedImage;
                }
            }
            catch
            {
                return null;
            }
        }

        #endregion Methods
    }
}
