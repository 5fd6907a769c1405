/*
 * Reads the product rows of the page shown in a WinForms WebBrowser, turns each row into a product
 * record and saves the records in a local Access database with a small picture of each product.
 * GetProductsAndUpdateDB runs the whole job. It creates the picture folder, unlocks the shared
 * Chilkat HTTP object, parses each table row that carries a data-config attribute through
 * GetProductsInfoFromNowPage, and passes the collected list to SaveOrUpdateProductsToDB. For each
 * product the save step calls GetPicBytes, which downloads the picture once into the folder, falls
 * back to a default image, then shrinks it with ReduceImageToSpecHeight and encodes it with
 * GetImageByte. GetProductsAndUpdateDB_UpdateToDB writes the same fields to MySql with one upsert
 * statement per product.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HtmlAgilityPack;
using MySql.Data.MySqlClient;
using ResComm;
using Newtonsoft.Json;
using System.IO;
using CHILKATHTTPLib;
using System.Drawing;
using System.Data.OleDb;
using PlugIn.Properties;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace PlugIn.Alibaba
{
    public class AlibabaDataGetter
    {
        /// <summary>
        /// One HTTP object serves every picture download in this instance. GetPicBytes downloads
        /// only when it reports itself unlocked, so the unlock in GetProductsAndUpdateDB must run
        /// before any save.
        /// </summary>
        CHILKATHTTPLib.ChilkatHttp ckHttp = new CHILKATHTTPLib.ChilkatHttpClass();
        /// <summary>
        /// Works from the document the browser already holds, so the page must be fully loaded and
        /// have a body. Rows are saved in page order under the given account.
        /// </summary>
        public void GetProductsAndUpdateDB(WebBrowser webBrowser, string belongAccount)
        {
            // The folder must exist before GetPicBytes writes downloaded pictures into it.
            if (!Directory.Exists(picSaveDic))
            {
                Directory.CreateDirectory(picSaveDic);
            }
            ckHttp.UnlockComponent(PlugIn.Properties.Resources.Lcs_CKHttp);

            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            // The body's current outer HTML is parsed, so rows added by script after load are
            // included if they are in the live document.
            doc.LoadHtml(webBrowser.Document.Body.OuterHtml);
            // Every table row in the page is selected. Only rows with a non-empty data-config
            // attribute are treated as products.
            HtmlNodeCollection nds = doc.DocumentNode.SelectNodes("//tr");
            List<AlibabaProductInfo> aliProductList = new List<AlibabaProductInfo>();
            if (nds != null)
            {
                int i = 0;
                foreach (HtmlNode item in nds)
                {
                    if (item.Attributes["data-config"] != null && !string.IsNullOrEmpty(item.Attributes["data-config"].Value))
                    {
                        // A row whose data-config can't be read uses up its index but is not
                        // collected, so no empty product reaches the database.
                        AlibabaProductInfo productInfo = GetProductsInfoFromNowPage(item, i, belongAccount);
                        if (productInfo.isSuccess)
                        {
                            aliProductList.Add(productInfo);
                        }
                        i++;
                    }
                }
            }
            // This runs even when no row was collected. The Access connection is then opened and
            // closed with nothing written, and the call returns true.
            SaveOrUpdateProductsToDB(aliProductList);
            doc = null;
            nds = null;
        } 


        #region 获取产品信息
        /// <summary>
        /// 获取产品信息
        /// </summary>
        /// <param name="ndItem">包含产品data-config属性的行节点</param>
        /// <param name="index">产品在当前页面中的序号</param>
        /// <param name="belongAccount">产品所归属的账号</param>
        /// <returns></returns>

        private AlibabaProductInfo GetProductsInfoFromNowPage(HtmlNode ndItem, int index, string belongAccount)
        {
            // A default struct has isSuccess false, so each early return below reports failure
            // without setting any other field.
            AlibabaProductInfo resInfoStruct = new AlibabaProductInfo();
            string dataConfigStr = ndItem.Attributes["data-config"].Value;
            // The attribute must contain "offerId" exactly once. Zero or several occurrences give
            // a split length other than 2, and the row is rejected.
            string[] arrs_1 = dataConfigStr.Split(new string[] { "offerId" }, StringSplitOptions.None);
            if (arrs_1.Length != 2)
            {
                resInfoStruct.isSuccess = false;
                return resInfoStruct;
            }
            // Rebuilds a JSON object that starts at the offerId key, dropping anything before it.
            // For example, {"a":1,"offerId":5,"catId":"7"} splits into {"a":1," and
            // ":5,"catId":"7"}, and becomes {"offerId":5,"catId":"7"}.
            dataConfigStr = "{\"offerId" + arrs_1[1];
            try
            {
                // Json.NET replaces the whole struct, so isSuccess, the index and the account are
                // set only after this line, or the JSON would overwrite them.
                resInfoStruct = JsonConvert.DeserializeObject<AlibabaProductInfo>(dataConfigStr);
            }
            catch
            {
                resInfoStruct.isSuccess = false;
                return resInfoStruct;
            }
            resInfoStruct.isSuccess = true;
            // The index counts only rows that carry a data-config attribute, from 0.
            resInfoStruct.indexInCurrentPage = index;
            resInfoStruct.belongAccount = belongAccount;
            SaveCurrentMsg(resInfoStruct.msg);

            HtmlAgilityPack.HtmlDocument docmentAnliasis = new HtmlAgilityPack.HtmlDocument();
            docmentAnliasis.LoadHtml(ndItem.OuterHtml);
            // The name and the numbers are read from the row's own markup rather than the JSON.
            // The row is parsed again as a separate document so that "//" searches stay inside
            // this row.
            HtmlNodeCollection nds = docmentAnliasis.DocumentNode.SelectNodes("//a");
            resInfoStruct.productName = "";
            // Only the first link's title is used. A row without a link, or whose first link has
            // no title, keeps an empty product name.
            if (nds != null && nds.Count > 0 && nds[0].Attributes["title"] != null)
            {
                resInfoStruct.productName = nds[0].Attributes["title"].Value; 
            }


            // Spans are returned in document order, and nested spans each appear as their own
            // node.
            nds = docmentAnliasis.DocumentNode.SelectNodes("//span");
            int index1 = 0;
            if (nds != null && nds.Count > 0)
            {
                foreach (HtmlNode item1 in nds)
                {
                    // Only spans whose class is exactly "num", ignoring case and surrounding
                    // spaces, are counted. The first gives the price and the second gives the
                    // quantity.
                    if (item1.Attributes["class"] != null && item1.Attributes["class"].Value.ToLower().Trim() == "num")
                    {
                        float tempFloat = 0;
                        //==============示例 <span class="num">scm储气筒<span class="num">￥22.00~૨૨.00</span></span>
                        if (index1 == 0)
                        {
                            string strTempPriceForAli = item1.InnerText;
                            // For a range, only the lower bound is kept. For example,
                            // "22.00~30.00" splits into "22.00" and "30.00", and the price becomes
                            // 22.0.
                            if (strTempPriceForAli.Contains("~"))
                            {
                                string[] tempStrSrray = strTempPriceForAli.Split(new string[] { "~" }, StringSplitOptions.None);
                                if (tempStrSrray.Length > 0)
                                {
                                    strTempPriceForAli = tempStrSrray[0];
                                }
                            }
 
                            // Parsing uses the current culture. Text that does not parse as a
                            // float sets the price to 0 instead of failing the row.
                            if (float.TryParse(strTempPriceForAli, out tempFloat))
                            {
                                resInfoStruct.price = tempFloat;
                            }
                            else
                            {
                                resInfoStruct.price = 0;
                            }
                            index1++;
                        }
                        else if (index1 == 1)
                        {
                            int tempInt = 0;
                            // The quantity must be the whole inner text as an integer, otherwise 0
                            // is stored.
                            if (int.TryParse(item1.InnerText, out tempInt))
                            {
                                resInfoStruct.num = tempInt;
                            }
                            else
                            {
                                resInfoStruct.num = 0;
                            }
                            index1++;
                        }
                        else if (index1 > 1)
                        {
                            break;
                        }
                    }
                }


            }
            return resInfoStruct;
        }

        #endregion

        #region 从data-config字符串中获取信息
        /// <summary>
        /// 从data-config字符串中获取msg信息
        /// </summary>
        /// <param name="dataConfigStr">产品的data-config字符串</param>
        /// <returns>解析失败时返回空字符串</returns>
        public string GetMsgFromDataConfigStr(string dataConfigStr)
        {
            AlibabaProductInfo resInfoStruct = new AlibabaProductInfo();
            string jsonStr = dataConfigStr;
            // Uses the same offerId split and rebuild as GetProductsInfoFromNowPage, but only the
            // msg value is returned.
            string[] arrs_1 = jsonStr.Split(new string[] { "offerId" }, StringSplitOptions.None);
            if (arrs_1.Length != 2)
            {
                resInfoStruct.isSuccess = false;
                return "";
            }
            jsonStr = "{\"offerId" + arrs_1[1];
            try
            {
                resInfoStruct = JsonConvert.DeserializeObject<AlibabaProductInfo>(jsonStr);
            }
            catch
            {
                resInfoStruct.isSuccess = false;
                return "";
            }
            // If the JSON has no msg key, the default null is returned rather than an empty
            // string.
            return resInfoStruct.msg;
        }
        #endregion

        #region 获得信息写入数据库的一系列方法

        //=====================================
        #region 写入MySql数据库(同时下载图片)
        private bool GetProductsAndUpdateDB_UpdateToDB(List<AlibabaProductInfo> aliProductList)
        {
            // One connection is opened for the whole list, and the using block closes it on both
            // return paths.
            using (MySqlConnection conn = new MySqlConnection())
            {
                conn.ConnectionString = AllConfigIO.ReadDbStrForSeverAndClient();
                try
                {
                    conn.Open();

                    foreach (AlibabaProductInfo item in aliProductList)
                    {

                        MySqlCommand cmd = new MySqlCommand();
                        cmd.Connection = conn;

                        // Which rows count as duplicates depends on the keys of alibaba_product.
                        // The entry date and the account are left out of the update list, so an
                        // existing row keeps its first entry date and account.
                        cmd.CommandText = "INSERT INTO alibaba_product (产品信息id,类目名称id,产品页面位置,产品图片网址,产品页面总数,产品所在页面,产品录入时间,率属帐号,产品名称,产品图片,产品价格,产品数量,类目名称,质量星级) VALUES (?产品信息id,?类目名称id,?产品页面位置,?产品图片网址,?产品页面总数,?产品所在页面,?产品录入时间,?率属帐号,?产品名称,?产品图片,?产品价格,?产品数量,?类目名称,?质量星级) ON DUPLICATE KEY UPDATE 类目名称id=?类目名称id,产品页面位置=?产品页面位置,产品图片网址=?产品图片网址,产品页面总数=?产品页面总数,产品所在页面=?产品所在页面,产品名称=?产品名称,产品图片=?产品图片,产品价格=?产品价格,产品数量=?产品数量,类目名称=?类目名称,质量星级=?质量星级";
                        cmd.Parameters.Add("?产品信息id", MySqlDbType.VarChar);
                        cmd.Parameters.Add("?类目名称id", MySqlDbType.VarChar);
                        cmd.Parameters.Add("?产品页面位置", MySqlDbType.Int32);
                        cmd.Parameters.Add("?产品图片网址", MySqlDbType.Text);
                        cmd.Parameters.Add("?产品页面总数", MySqlDbType.Int32);
                        cmd.Parameters.Add("?产品所在页面", MySqlDbType.Int32);
                        cmd.Parameters.Add("?产品录入时间", MySqlDbType.Date);
                        cmd.Parameters.Add("?率属帐号", MySqlDbType.VarChar);
                        cmd.Parameters.Add("?产品名称", MySqlDbType.VarChar);
                        cmd.Parameters.Add("?产品图片", MySqlDbType.Blob);
                        cmd.Parameters.Add("?产品价格", MySqlDbType.Float);
                        cmd.Parameters.Add("产品数量", MySqlDbType.Int32);
                        cmd.Parameters.Add("类目名称", MySqlDbType.VarChar);
                        cmd.Parameters.Add("?质量星级", MySqlDbType.Int32);


                        cmd.Parameters["?产品信息id"].Value = item.offerId;
                        cmd.Parameters["?类目名称id"].Value = item.catId;
                        cmd.Parameters["?产品页面位置"].Value = item.indexInCurrentPage;
                        cmd.Parameters["?产品图片网址"].Value = item.firstPictureURL;
                        cmd.Parameters["?产品页面总数"].Value = item.totalPage;
                        cmd.Parameters["?产品所在页面"].Value = item.currentPage;
                        cmd.Parameters["?产品录入时间"].Value = DateTime.Now.Date;
                        cmd.Parameters["?率属帐号"].Value = item.belongAccount;
                        cmd.Parameters["?产品名称"].Value = item.productName;
                        // Each product may trigger a blocking picture download before its row is
                        // written.
                        cmd.Parameters["?产品图片"].Value =GetPicBytes(item);
                        cmd.Parameters["?产品价格"].Value = item.price;
                        cmd.Parameters["产品数量"].Value = item.num;
                        cmd.Parameters["类目名称"].Value = item.catName;
                        cmd.Parameters["?质量星级"].Value = item.qualityScore; 
                        cmd.ExecuteNonQuery();
                        // Pumps window messages between rows so the form stays responsive during a
                        // long list.
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure stops the loop. Rows already executed stay in the database
                    // because no transaction is used.
                    MessageBox.Show("写入失败。\n"+ex.Message+"\n"+ex.StackTrace);
                    return false;
                }

            }
            return true;
        }
        #endregion

        #region 先更新后插入到数据库(同时下载图片)

        /// <summary>
        /// These two fields combine into the Jet connection string for the .mdb file under Access
        /// in the program's startup folder.
        /// </summary>
        string connString = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=";
        string mdbPath = Application.StartupPath + "\\" + "Access" + "\\" + "db" + ".mdb";

        /// <summary>
        /// 先更新后插入到数据库
        /// </summary>
        /// <param name="aliProductList">网页数据结构,包括了所有信息</param>
        /// <returns></returns>
        private bool SaveOrUpdateProductsToDB(List<AlibabaProductInfo> aliProductList)
        {

            #region Access

            // The connection is created per call and closed in the finally block, including when
            // an exception occurs.
            string mdb_cnnStr = connString + mdbPath;
            OleDbConnection mdb_cnn = new OleDbConnection(mdb_cnnStr);

            #endregion
            OleDbCommand cmd = null;
            try
            {
                mdb_cnn.Open();
                // One command object is reused for every update and insert. Its parameters are
                // cleared before each statement.
                cmd = new OleDbCommand();
                cmd.Connection = mdb_cnn;
                foreach (AlibabaProductInfo item in aliProductList)
                {
                    cmd.Parameters.Clear();
                    // The OLE DB provider binds parameters by position, not by name. The
                    // AddWithValue calls must follow the order of the @ markers in this text: the
                    // eleven set values first, then the two where values.
                    cmd.CommandText = "UPDATE alibaba_product set 类目名称id=@类目名称id,产品页面位置=@产品页面位置,产品图片网址=@产品图片网址,产品页面总数=@产品页面总数,产品所在页面=@产品所在页面,产品名称=@产品名称,产品图片=@产品图片,产品价格=@产品价格,产品数量=@产品数量,类目名称=@类目名称,质量星级=@质量星级 where 产品信息id=@产品信息id and 率属帐号=@率属帐号";

                    cmd.Parameters.AddWithValue("@类目名称id", item.catId);
                    cmd.Parameters.AddWithValue("@产品页面位置", item.indexInCurrentPage);
                    cmd.Parameters.AddWithValue("@产品图片网址", item.firstPictureURL);
                    cmd.Parameters.AddWithValue("@产品页面总数", item.totalPage);
                    cmd.Parameters.AddWithValue("@产品所在页面", item.currentPage);
                    cmd.Parameters.AddWithValue("@产品名称", item.productName);
                    cmd.Parameters.AddWithValue("@产品图片", GetPicBytes(item));
                    cmd.Parameters.AddWithValue("@产品价格", item.price);
                    cmd.Parameters.AddWithValue("@产品数量", item.num);
                    cmd.Parameters.AddWithValue("@类目名称", item.catName);
                    cmd.Parameters.AddWithValue("@质量星级", item.qualityScore);
                    // The offer id and the account are added last because they fill the where
                    // clause, which comes after the set list.
                    cmd.Parameters.AddWithValue("@产品信息id", item.offerId);
                    cmd.Parameters.AddWithValue("@率属帐号id", item.belongAccount);
                    // ExecuteNonQuery returns the number of rows changed, and 0 means no row
                    // matched this offer and account.
                    int id1 = cmd.ExecuteNonQuery();
                    Application.DoEvents();
                    // A product is inserted only when the update touched nothing. This keeps one
                    // row per offer and account when those are unique in the table.
                    if (id1 <= 0)
                    {
                        cmd.Parameters.Clear();
                        // The fourteen values below follow the column order of this INSERT. Only
                        // this path sets the entry date, so updates keep the date of the first
                        // insert.
                        cmd.CommandText = "INSERT INTO alibaba_product (产品信息id,类目名称id,产品页面位置,产品图片网址,产品页面总数,产品所在页面,产品录入时间,率属帐号,产品名称,产品图片,产品价格,产品数量,类目名称,质量星级) VALUES (@产品信息id,@类目名称id,@产品页面位置,@产品图片网址,@产品页面总数,@产品所在页面,@产品录入时间,@率属帐号,@产品名称,@产品图片,@产品价格,@产品数量,@类目名称,@质量星级) ";
                        cmd.Parameters.AddWithValue("@产品信息id", item.offerId);
                        cmd.Parameters.AddWithValue("@类目名称id", item.catId);
                        cmd.Parameters.AddWithValue("@产品页面位置", item.indexInCurrentPage);
                        cmd.Parameters.AddWithValue("@产品图片网址", item.firstPictureURL);
                        cmd.Parameters.AddWithValue("@产品页面总数", item.totalPage);
                        cmd.Parameters.AddWithValue("@产品所在页面", item.currentPage);
                        cmd.Parameters.AddWithValue("@产品录入时间", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@率属帐号", item.belongAccount);
                        cmd.Parameters.AddWithValue("@产品名称", item.productName);
                        // When the first GetPicBytes call left the picture on disk, this second
                        // call rebuilds the thumbnail from that file without downloading again.
                        cmd.Parameters.AddWithValue("@产品图片", GetPicBytes(item));
                        cmd.Parameters.AddWithValue("@产品价格", item.price);
                        cmd.Parameters.AddWithValue("@产品数量", item.num);
                        cmd.Parameters.AddWithValue("@类目名称", item.catName);
                        cmd.Parameters.AddWithValue("@质量星级", item.qualityScore);
                        cmd.ExecuteNonQuery();

                    }
                    Application.DoEvents();
                }
            }
            catch(Exception ex)
            {
                // The rest of the rows are not saved; the error is shown, as for MySql.
                MessageBox.Show("写入失败。\n"+ex.Message+"\n"+ex.StackTrace);
                return false;
            }
            finally
            {
                // Closing here runs after both the true and the false returns.
                mdb_cnn.Close();
            }
            return true;
        }
        #endregion

        #region 保存当前信息
        private void SaveCurrentMsg(string msg)
        {
            if (string.IsNullOrEmpty (msg))
            {

            }
        }
        #endregion

        #region 保存图片和读取图片组合方法
        /// <summary>
        /// Downloaded pictures are cached here. A file that already exists is never downloaded
        /// again.
        /// </summary>
        string picSaveDic =  Application.StartupPath + "\\" + "AlibabaProductPicDic";
        /// <summary>
        /// Used whenever no downloaded picture exists, so this file must exist or Image.FromFile
        /// fails.
        /// </summary>
        string defaultPicPath = Application.StartupPath + "\\" + "res" + "\\" + "noImg.jpg";

        /// <summary>
        /// /保存图片和读取图片组合方法
        /// </summary>
        /// <param name="product">从阿里巴巴产品信息</param>
        /// <returns>返回查询出来的图片</returns>
        private byte[] GetPicBytes(AlibabaProductInfo product)
        {
            string pathForPicture = null;
            // Without a picture URL, the cache name is account_offerId.jpg.
            if (string.IsNullOrEmpty(product.firstPictureURL))
            {
                pathForPicture = picSaveDic + "\\" + product.belongAccount + "_" + product.offerId + ".jpg";
            }
            else
            {
                try
                {
                    // The file name is the last segment after "/". For example, a/b/c.jpg is
                    // cached as c.jpg, so two URLs ending in the same name share one cached file.
                    string[] arrs = product.firstPictureURL.Split(new string[] { "/" }, StringSplitOptions.None);
                    pathForPicture = picSaveDic + "\\" + arrs[arrs.Length - 1];
                }
                catch
                {
                    pathForPicture = picSaveDic + "\\" + product.belongAccount + "_" + product.offerId + ".jpg";
                }
            }
            // Without an unlocked HTTP object, no download happens and only an already cached file
            // or the default image is used.
            if (ckHttp.IsUnlocked() == 1)
            {
                if (!File.Exists(pathForPicture))//如果没有文件才开启下载
                {

                    // A return value of 1 means the download was accepted. The file is checked
                    // again below in any case.
                    int success = ckHttp.Download(product.firstPictureURL, pathForPicture);
                    if (success == 1)
                    {
                        // Polls every 50 ms while a background transfer is running, pumping window
                        // messages so the form does not freeze.
                        while (ckHttp.BgTaskRunning == 1)
                        {
                            ckHttp.SleepMs(50);
                            Application.DoEvents();
                        }
                    }
                }
            }
            // A failed or skipped download leaves no file, so the default picture is stored
            // instead.
            if (!File.Exists(pathForPicture))
            {
                pathForPicture = defaultPicPath;
            }
            //如果还是没有真正的(阿里巴巴)图片,就使用默认图片
            Image imgForShow = Image.FromFile(pathForPicture);
            GetImageByte(imgForShow, false);
            // The stored thumbnail is scaled to a height of 64 pixels and then encoded as JPEG.
            // Both images are then released, which frees the file.
            Image imgForDatabase = ReduceImageToSpecHeight(imgForShow, 64);
            byte[] picBytes = GetImageByte(imgForDatabase, true);
            imgForShow.Dispose();
            if (imgForDatabase != null)
            {
                imgForDatabase.Dispose();
            }
            return picBytes;
        }
        #endregion


        #region 获得图片字段(保持原格式/JPG格式)

        /// <summary>
        /// 获得图片字段(保持原格式/JPG格式)
        /// </summary>
        /// <param name="img"></param>
        /// <param name="isGetShotImg"></param>
        /// <returns></returns>
        private byte[] GetImageByte(Image img,bool isGetShotImg)
        {
            // A null image, such as a failed resize, yields null bytes. The database field then
            // receives null.
            if (img == null)
            {
                return null;
            }
            byte[] data = null; 
            if (!img.Equals(null))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    //将Image以原始格式保存到MemoryStream当中
                    Bitmap objImage = new Bitmap(img); 
                    // Thumbnails are always stored as JPEG. Otherwise the copy is saved in the
                    // source image's own format.
                    if (isGetShotImg)
                    {
                        objImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    else
                    {
                        objImage.Save(ms, img.RawFormat);
                    } 
                    objImage.Dispose();
                    // Copies the whole stream into an exact-size array after rewinding to its
                    // start.
                    data = new byte[ms.Length];
                    ms.Position = 0;
                    //将二进制数据读入到data数组中
                    ms.Read(data, 0, data.Length); 
                }
            }
            return data;

        }
        #endregion

        #region 用一个Image创建一个按照长宽比缩放图像,并使之成为一个特定的高度及宽度的方法

        /// <summary>
        /// 用一个Image创建一个按照长宽比缩放图像,并使之成为一个特定的高度及宽度的方法
        /// </summary>
        /// <param name="originalImage">使用这个Image创建缩略图</param>
        /// <param name="specHeight">缩略图的高度(根据长宽比创建)</param>
        /// <returns>返回生成的图片格式为Image</returns>
        public Image ReduceImageToSpecHeight(Image originalImage, int specHeight)
        {
            // The width is rescaled only when the image is at least specHeight tall. Smaller
            // images keep their size.
            int towidth = originalImage.Width;
            int toheight = originalImage.Height;

          if(toheight>=specHeight )
          {
             // Integer division gives 1 when the height equals specHeight and 0 when it is larger.
             // For 300x200 with a specHeight of 64, towidth becomes 0 and toheight becomes 64.
             towidth = specHeight/toheight *towidth ;
             toheight = specHeight;
          }

            // Images with both sizes at zero or below are returned unchanged.
            if (towidth <= 0 && toheight <= 0)
            {
                return originalImage;
            }
            if (towidth > 0 && toheight > 0)
            {
                // An image smaller than the target in both sizes is returned as is, not enlarged.
                if (originalImage.Width < towidth && originalImage.Height < toheight)
                {
                    return originalImage;
                }
            }
            else
            {
                if (towidth <= 0 && toheight > 0)
                {
                    if (originalImage.Height < toheight)
                    {
                        return originalImage;
                    }
                    // Continuing the 300x200 example, towidth is 300 * 64 / 200 = 96, so the
                    // thumbnail is 96x64 and keeps the aspect ratio.
                    towidth = originalImage.Width * toheight / originalImage.Height;
                }
                else if (toheight <= 0 && towidth > 0)
                {
                    if (originalImage.Width < towidth)
                    {
                        return originalImage;
                    }
                    // Works the same way when only the width is known: the height follows the
                    // aspect ratio.
                    toheight = originalImage.Height * towidth / originalImage.Width;
                }
            }
            // Any drawing failure returns null. GetImageByte then returns null bytes for the
            // database.
            try
            {
                //新建一个bmp图片
                Image bitmap = new Bitmap(towidth, toheight);
                //新建一个画板
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    //设置高质量插值法
                    g.InterpolationMode = InterpolationMode.High;
                    //设置高质量,低速度呈现平滑程度
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    //清空画布并以透明背景色填充
                    g.Clear(Color.Transparent);
                    //在指定位置并且按指定大小绘制原图片的指定部分
                    g.DrawImage(originalImage, new Rectangle(0, 0, towidth, toheight),
                    new Rectangle(0, 0, originalImage.Width, originalImage.Height),
                    GraphicsUnit.Pixel);
                    // Once the copy is drawn, the source image is disposed here. The caller must
                    // not use it afterwards.
                    originalImage.Dispose();
                    return bitmap;
                }
            }
            catch { return null; }
        }

        #endregion 
        #endregion

        /// <summary>
        /// Json.NET fills these properties by matching JSON keys to property names. Keys with no
        /// matching property are ignored. Because this is a value type, adding it to a list stores
        /// a copy.
        /// </summary>
        private struct AlibabaProductInfo
        {
            /// <summary>
            /// Not part of the JSON. It is set after parsing, and only products with true are
            /// saved.
            /// </summary>
            public bool isSuccess { get; set; }
            /// <summary>
            /// The row's position among the page's data-config rows, starting from 0. It is stored
            /// as 产品页面位置.
            /// </summary>
            public int indexInCurrentPage { get; set; }
            public string belongAccount { get; set; }
            public string productName { get; set; }
            public float price { get; set; }
            public int num { get; set; }
            public string offerId { get; set; }
            public int amount { get; set; }
            public int qualityScore { get; set; }
            public int totalPage { get; set; }
            public int currentPage { get; set; }
            public string msg { get; set; }
            public string catId { get; set; }
            public string catName { get; set; }
            public string firstPictureURL { get; set; }
        }
    }
}
