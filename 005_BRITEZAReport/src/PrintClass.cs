/*
 * Draws a one-page report straight onto a printer with GDI+, and also copies the same rows into a
 * report dataset. Print takes the rows from a 资产负债表 form's GetList and writes their left and right
 * blocks into the shared static dataTable. It passes that table through sortDataTable, sets the
 * static docs to a custom paper size from the printer configuration with zero margins, and starts
 * the job. PrintImage draws the page through PrintPage on the first PrintPage event only, tracked
 * by the static PrintIndex that Print resets. Offsets such as the start position, header and
 * footer heights pass through GetRealLength, which scales them by the configured paper height.
 * CustomerDataSet copies dataTable into a ReportsDataSet table and then calls Print.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PubFun;
using System.Collections.Generic;
using System.Data;
using BRITEZA.Model;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;


namespace BRITEZA.Report
{
    public partial class PrintClass
    {
        #region 打印处理
        /// <summary>
        /// Name of the ReportsDataSet table that CustomerDataSet creates or clears and then fills
        /// from dataTable.
        /// </summary>
        private static string DATATABLE_NAME = TableName.zcfzb; //报表数据表格名称： 资产负载表
        public static PageSetupDialog pDialog = new PageSetupDialog();
        /// <summary>
        /// Set by Print from the target printer's measurement graphics before each job.
        /// </summary>
        public static System.Drawing.Graphics gDraw;
        /// <summary>
        /// The single PrintDocument used for every job. Print sets its printer, paper and margins
        /// each time, and CustomerDataSet passes it back into Print as the doc argument.
        /// </summary>
        private static PrintDocument docs = new PrintDocument();
        /// <summary>
        /// Pages drawn in the current job. Print resets it to 0 and PrintImage stops drawing once
        /// it reaches 1, so without the reset a second job would draw nothing.
        /// </summary>
        private static int PrintIndex; //记录已打印到的行数
        private static int dataIndex; //记录数据集已打印到的位置【DataTable类的索引位置】
        private static bool isSummery = false;
        /// <summary>
        /// Shared by three methods: Print fills and replaces it, PrintPage reads its first row, and
        /// CustomerDataSet copies it into the report dataset.
        /// </summary>
        public static DataTable dataTable = new DataTable();  //页面的所有数据项
        private static float pageScaleRate = 1f;
        /// <summary>
        /// Reads the printer configuration on every access and falls back to a fixed default name
        /// when there is no configuration or its Name is empty.
        /// </summary>
        public static string PrintName //获取或设置当前打印机名称
        {
            get { BRITEZA.BLL.PrinterConfig c = BRITEZA.BLL.PrinterConfigService.GetConfig(); return c != null && c.Name != "" ? c.Name : "LQ-1600K4"; }
        }
        /// <summary>
        /// Horizontal drawing offset before scaling by GetRealLength. It is 28 when no
        /// configuration exists, and 28 is also the fallback passed to StringToInt.
        /// </summary>
        public static int left
        {
            get { BRITEZA.BLL.PrinterConfig c = BRITEZA.BLL.PrinterConfigService.GetConfig(); return c != null ? c.ToplistL.StringToInt(28) : 28; }
        }
        /// <summary>
        /// Vertical offset from ToplistT, 0 without configuration. PrintPage adds it unscaled to
        /// titleH and startH.
        /// </summary>
        public static int top
        {
            get { BRITEZA.BLL.PrinterConfig c = BRITEZA.BLL.PrinterConfigService.GetConfig(); return c != null ? c.ToplistT.StringToInt(0) : 0; }
        }
        /// <summary>
        /// Paper width in inches. Print multiplies it by 100 because PaperSize takes hundredths of
        /// an inch, so the default 8.27 gives 827.
        /// </summary>
        public static float inchWidth //纸宽
        {
            get { BRITEZA.BLL.PrinterConfig c = BRITEZA.BLL.PrinterConfigService.GetConfig(); return c != null ? c.Width.StringToFloat(8.27F) : 8.27F; }
        }
        public static bool isWriteLine // 是否打印分割
        {
            get { return false; }
        }

        public static bool IsSummery
        {
            get { return isSummery; }
            set { isSummery = value; }
        }

        /// <summary>
        /// Paper height in inches. The default 10.25 gives a PaperSize height of 1025 and keeps
        /// GetRealLength's rate at 0.98.
        /// </summary>
        public static float inchHeight //纸高
        {
            get { BRITEZA.BLL.PrinterConfig c = BRITEZA.BLL.PrinterConfigService.GetConfig(); return c != null ? c.Height.StringToFloat(10.25f) : 10.25f; }
        }
        public static int pageRate //打印时占整个页面的比例  【默认为1，向下取整】
        {
            // Gives 1 for paper 11 inches or taller and 2 for anything shorter. The default
            // 10.25-inch height gives 2.
            get { return PrintClass.inchHeight >= 11 ? 1 : 2; }
        }

        /// <summary>
        /// Needs H_SetupIntroductionBLL.GetList to return at least one row, since row 0 is read
        /// without a check. Nothing is sent to the printer when the form's GetList yields no rows.
        /// </summary>
        public static void Print(bool isPre, string acode, int piod, int year,
            string sqlWhere, PrintDocument doc)
        {

            // The form is built only to call GetList, and it is closed after the rows are copied.
            BRITEZA.Report.资产负债表 prt = new BRITEZA.Report.资产负债表(new System.Collections.Generic.List<string>());
            DataSet ds = BRITEZA.BLL.H_SetupIntroductionBLL.GetList("1=1", "");
            DataRow row = ds.Tables[0].Rows[0];
            string pavcode2 = row["SDB_new"].ToString(), sdbCode = row["SDB_id"].ToString();
            List<资产负债表.zcfzbModel> list = prt.GetList();

            // ChangeType turns the form's zcfzbModel items into zcfzpModel items, whose fields
            // fill the two blocks below.
            List<zcfzpModel> ls = list.ChangeType(new zcfzpModel());

            // Resetting here lets PrintImage draw again on a later job, and clearing drops rows
            // left by the previous call.
            PrintIndex = 0; dataIndex = 0;
            dataTable.Rows.Clear();
            gDraw = doc.PrinterSettings.CreateMeasurementGraphics();//画布条件
            // When Print comes from CustomerDataSet, doc is docs itself, so the name stays
            // unchanged.
            docs.PrinterSettings.PrinterName = doc.PrinterSettings.PrinterName;
            docs.DefaultPageSettings.PaperSize = new PaperSize("CustomPaper", Convert.ToInt32(100 * PrintClass.inchWidth),
                Convert.ToInt32(100 * PrintClass.inchHeight));//设置纸张大小
            docs.DefaultPageSettings.Landscape = false;//设置纵向打印

            // With zero margins, placement on the page comes only from the left and top offsets
            // used in PrintPage.
            docs.DefaultPageSettings.Margins.Bottom = 0;
            docs.DefaultPageSettings.Margins.Left = 0;
            docs.DefaultPageSettings.Margins.Right = 0;
            docs.DefaultPageSettings.Margins.Top = 0;


            if (ls != null && ls.Count > 0)
            {
                DataTable dt = new DataTable();
                foreach (zcfzpModel item in ls)
                {
                    // One row per item. ItemName1, SN1, mb1 and me1 hold the left block from
                    // displayTitle, SN, mb and me, and the columns ending in 2 hold the right
                    // block. dataTable must already have these columns.
                    DataRow dr = dataTable.NewRow();
                    dr["ItemName1"] = item.displayTitle; dr["SN1"] = item.SN; dr["mb1"] = item.mb; dr["me1"] = item.me;
                    dr["ItemName2"] = item.displayTitle2; dr["SN2"] = item.SN2; dr["mb2"] = item.mb2; dr["me2"] = item.me2;
                    dataTable.Rows.Add(dr);
                }
                // The table sortDataTable returns becomes the shared dataTable, so PrintPage reads
                // that table's rows.
                dt = sortDataTable(dataTable);
                dataTable = dt;
                prt.Close();

                // PrintDocument.Print raises BeginPrint and then raises PrintPage again and again
                // until a handler leaves HasMorePages false.
                docs.BeginPrint += BeginPrint; docs.PrintPage += PrintImage;
                docs.Print();
            }
        }

        /// <summary>
        /// 开始前处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void BeginPrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// 打印当页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void PrintImage(object sender, PrintPageEventArgs e)
        {
            // On the first call PrintIndex is 0, so the page is drawn, HasMorePages is set to true
            // and PrintIndex becomes 1. The next call finds 1, sets HasMorePages to false and
            // returns without drawing, which ends the job.
            if (PrintIndex >= 1)
            {
                e.HasMorePages = false;
                return;
            }
            e.HasMorePages = true;
            PrintPage(sender, e);
            PrintIndex++;
        }

        /// <summary>
        /// 打印头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void PrintPage(object sender, PrintPageEventArgs e)
        {
            //画布偏移方法：translatetransform
            Graphics g = e.Graphics;
            // With the default left of 28 and top of 0 on default paper, GetRealLength gives 28 /
            // 0.98 = 28.57, truncated to 28, and 0 stays 0.
            int startX = PrintClass.left, startY = PrintClass.top;
            startX = GetRealLength(startX);
            startY = GetRealLength(startY);

            Font font1 = new Font("宋体", 13, FontStyle.Bold); //标题头字体
            Font font2 = new Font("宋体", 9.5f, FontStyle.Regular); //正文字体
            Font font2_1 = new Font("宋体", 7.7f, FontStyle.Regular);//只含右表时正文字体

            // Column widths used only to place header captions. For example, the left 年初余额 caption
            // lands at startX + 150 + 50 + 215 = startX + 415.
            int ItemName1LongX = 150, SNShortX = 50, ValueShortX = 110; //三列栏位留宽
            // The second right-hand header caption adds startX to this value again, so with startX
            // 28 it starts at 28 + 699 + 20 = 747.
            int titleStart = startX + 671; //第二块的位置【只含右表时适用】

            // These stay unscaled. The outer boxes use pageHeight - startH + 65 as their height,
            // and the vertical rules end at pageHeight + 10, which is 588.
            int pageWidth = 889, pageHeight = 578;
            // On default paper titleH is 25 / 0.98 → 25 and startH is 103 / 0.98 → 105, each plus
            // top.
            int titleH = GetRealLength(25) + top, startH = GetRealLength(103) + top;
            // 17 / 0.98 = 17.3, truncated to 17, used as the height of the footer boxes.
            int itemHeight = GetRealLength(17); //一行高度


            // Only the first row is read here. Print starts printing only after adding at least
            // one row.
            DataRow dr = PrintClass.dataTable.Rows[0];

            // A nonblank SN must contain '(' or o[1] below throws. Example: "A(第3-1期)" loses ')'
            // and splits into "A" and "第3-1期". That second part becomes "3-1" and then "3", giving
            // timestr "A年3期会".
            string timestr = "";
            if (!string.IsNullOrWhiteSpace(dr["SN"].ToString()))
            {
                var o = dr["SN"].ToString().Replace(")", "").Split('(');
                timestr = o[0];
                o[1] = o[1].Replace("第", "");
                o[1] = o[1].Replace("期", "");
                var o1 = o[1].Split('-');
                timestr += "年" + o1[0] + "期会";
            }

            // Shifts the left edge of the boxes: startX - 45 + 330, which is startX + 285.
            int leftN = 330;

            //标题
            g.DrawString(timestr, new Font("宋体", 15, FontStyle.Bold), Brushes.Black, new Point(startX + 120, startH - 95));

            //打印数据
            printdata(startX, startY, g, dr["SN"].ToString());

            //表头
            //两大块：【660】，小块【440】
            startH += GetRealLength(35);
            g.DrawString("资产负债表", font1, Brushes.Black, new Point(startX + 360, startH - 50));
            g.DrawString("会企01表", font2, Brushes.Black, new Point(startX + 775, startH - 50));


            // The setup table's SDB_id is appended to the user's pavcode as the company text, and
            // SDB_new is drawn as the period.
            DataSet ds = BRITEZA.BLL.H_SetupIntroductionBLL.GetList("1=1", "");
            DataRow row = ds.Tables[0].Rows[0];
            string pavcode2 = row["SDB_new"].ToString(), sdbCode = row["SDB_id"].ToString();

            //编制日期
            g.DrawString(dr["SN"].ToString().Split('(')[0], font2, Brushes.Black, new Point(startX, startH - 10));

            //公司
            g.DrawString(FunUser.user().pavcode + sdbCode, font2, Brushes.Black, new Point(startX + 335, startH - 10));
            //编制单位
            g.DrawString("编制单位：" + FunUser.user().pavcode + sdbCode, font2, Brushes.Black, new Point(startX, startH + 10));

            //期数
            g.DrawString(pavcode2, font2, Brushes.Black, new Point(startX + 360, startH + 10)); //期数

            g.DrawString("单位：元", font2, Brushes.Black, new Point(startX + 780, startH + 10));


            //标题头
            //左边标题头
            //行1
            g.DrawString("资  产", font2, Brushes.Black, new Point(startX + 65, startH + 51));
            g.DrawString("行次", font2, Brushes.Black, new Point(startX + 290 - 25, startH + 28));
            g.DrawString("期末余额", font2, Brushes.Black, new Point(startX + 460, startH + 28));
            g.DrawString("年初余额", font2, Brushes.Black, new Point(startX + ItemName1LongX + SNShortX + 215, startH + 28));
            //线条1
            //外线
            g.DrawRectangle(new Pen(Brushes.Black, 2), new Rectangle(startX - 45 + leftN, startH + 10, pageWidth, pageHeight - startH + 65));
            g.DrawRectangle(new Pen(Brushes.Black, 2), new Rectangle(startX - 45 + leftN, startH + 10, pageWidth - 182, pageHeight - startH + 65));

            //内线
            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX - 45 + leftN, startH + 29), new PointF(startX + 844, startH + 29));

            // Vertical column rules run from the header top to the fixed pageHeight + 10, not to
            // the scaled footer.
            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 253, startH + 10), new PointF(startX + 253, pageHeight + 10));

            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 418, startH + 10), new PointF(startX + 418, pageHeight + 10));

            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 650, startH + 10), new PointF(startX + 650, pageHeight + 10));

            //右边标题头
            //行1
            g.DrawString("负债和所有者权益", font2_1, Brushes.Black, new Point(startX + 675, startH + 35));
            g.DrawString("（或股东权益）", font2_1, Brushes.Black, new Point(startX + titleStart + 20, startH + 50));
            g.DrawString("行次", font2, Brushes.Black, new Point(startX + 680 + ItemName1LongX + SNShortX + 122, startH + 28));
            g.DrawString("期末余额", font2, Brushes.Black, new Point(startX + 480 + ItemName1LongX + SNShortX + 220, startH + 28));
            g.DrawString("年初余额", font2, Brushes.Black, new Point(startX + 680 + ItemName1LongX + SNShortX + 215, startH + 28));
            //线条1
            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 633 - 25, startH + 29), new PointF(startX + 844, startH + 29));

            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 765, startH + 10), new PointF(startX + 765, pageHeight + 10));

            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 650 + 115, startH + 10), new PointF(startX + 650 + 115, pageHeight + 10));


            //表尾
            int lastH = startH + GetRealLength(205);

            g.DrawString("单位负责人：" + FunUser.user().director, font2_1, Brushes.Black, new Point(startX, lastH - 40));
            g.DrawString("会计机构负责人：" + FunUser.user().accounter_unit_principal, font2_1, Brushes.Black, new Point(startX + 230 + GetRealLength(20), lastH - 40));
            g.DrawString("会计：" + FunUser.user().accountant, font2_1, Brushes.Black, new Point(startX + 455 + GetRealLength(20), lastH - 40));

            g.DrawString("私募备案编码：" + FunUser.user().Zdbacode, font2_1, Brushes.Black, new Point(startX + 560 + GetRealLength(20), lastH - 40));
            //线条3
            //外框
            g.DrawRectangle(new Pen(Brushes.Black, 2), new Rectangle(startX - 45 + leftN, lastH - 10, pageWidth, itemHeight));
            g.DrawRectangle(new Pen(Brushes.Black, 2), new Rectangle(startX - 45 + leftN, lastH - 10, pageWidth - 182, itemHeight));
            //内线
            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 253, lastH - 10), new PointF(startX + 253, lastH + itemHeight));
            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 530, lastH - 10), new PointF(startX + 530, lastH + itemHeight));
            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 418, lastH - 10), new PointF(startX + 418, lastH + itemHeight));

            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 782 + 115, lastH - 10), new PointF(startX + 782 + 115, lastH + itemHeight));
            g.DrawLine(new Pen(Brushes.Black, 2), new PointF(startX + 650 + 115, lastH - 10), new PointF(startX + 650 + 115, lastH + itemHeight));
        }

        /// <summary>
        /// 计算实际长度
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static int GetRealLength(int input)
        {
            float rate = 0.98f;

            if (PrintClass.inchWidth <= 8.27 && PrintClass.inchHeight <= 11.69)
            {
            }
            else
            {
                rate = (float)PrintClass.inchHeight / 11.69f;
            }

            if (input == 0)
                return input;

            return (int)(input / rate);
        }

        /// <summary>
        /// Same division with the caller's rate. The int cast truncates, so 100 at rate 0.98 gives
        /// 102.
        /// </summary>
        private static int GetRealLength(int input, float rate)
        {
            if (input == 0)
                return input;
            return (int)(input / rate);
        }

        /// <summary>
        /// Rounds to one decimal instead of truncating: 150 at rate 0.98 gives 153.06, returned as
        /// 153.1.
        /// </summary>
        private static float GetRealLength(float input, float rate)
        {
            if (input == 0)
                return input;
            return (float)Math.Round(input / rate, 1);
        }

        /// <summary>
        /// 计算一个字符串的长度，汉字算两个字符
        /// </summary>
        /// <param name="aOrgStr"></param>
        /// <returns></returns>
        private static int GetLength(string aOrgStr)
        {
            if (aOrgStr == null || aOrgStr.Equals(""))
                return 0;

            int HZ_LEN = 2;
            int ZM_LEN = 1;
            char[] TempChar = aOrgStr.ToCharArray(); //将字符串转换为字符数组    
            int RealLength = 0, StrLength = 0;
            while (StrLength < TempChar.Length)
            {
                //先判断是否为汉字  
                if (Convert.ToInt32(TempChar[StrLength]) > 127)
                {
                    RealLength += HZ_LEN;
                }
                else
                {
                    RealLength += ZM_LEN;
                }
                StrLength++;
            }
            return RealLength;
        }

        /// <summary>
        /// 截取多字节字符串
        /// </summary>
        /// <param name="aOrgStr">需要截取的对象字符串</param>
        /// <param name="aLength">截取长度</param>
        /// <param name="aAfterStr">截取后的字符串</param>
        /// <returns>返回是否已截断标志]</returns>
        private static string MutiSubString(string aOrgStr, int aLength, ref string aAfterStr)
        {
            // Empty input yields aLength spaces and leaves aAfterStr unchanged.
            if (aOrgStr == null || aOrgStr.Equals("")) return "".PadLeft(aLength, ' ');

            int HZ_LEN = 2;
            int ZM_LEN = 1;
            char[] TempChar = aOrgStr.ToCharArray(); //将字符串转换为字符数组    
            int RealLength = 0, StrLength = 0;
            while (RealLength < aLength && StrLength < TempChar.Length)
            {
                //先判断是否为汉字  
                if (Convert.ToInt32(TempChar[StrLength]) > 127)
                {
                    if ((RealLength + HZ_LEN) > aLength)
                    {
                        break;
                    }
                    RealLength += HZ_LEN;
                }
                else
                {
                    if ((RealLength + ZM_LEN) > aLength)
                    {
                        break;
                    }
                    RealLength += ZM_LEN;
                }
                StrLength++;
            }
            RealLength = 0;

            // When even the first character is too wide, StrLength stays 0, aAfterStr is left
            // unchanged and the result is all spaces.
            if (StrLength > 0)
            {
                aAfterStr = aOrgStr.Substring(StrLength);
                aOrgStr = aOrgStr.Substring(0, StrLength);
                RealLength = GetLength(aOrgStr);
            }

            if (RealLength < aLength)
                aOrgStr += "".PadLeft(aLength - RealLength, ' ');

            return aOrgStr;
        }
        #endregion

        #region 不能分页打印处理
        /// <summary>
        /// Splits rows into pages of 22, with totalPage = rows / 22 + 1. Example with 50 rows: this
        /// gives 3 pages. On the first pass 50 % 22 + 3 = 9, which is at most 25, so PageCount
        /// becomes 23 and 23 - 6 = 17 blank rows go in at position 0. index must be at least 1 for
        /// the subtotal rows read from the copy.
        /// </summary>
        private static void test(DataTable dt, int index, out int totalPage)
        {
            totalPage = 1; //总页数
            int PageCount = 22; //每页22行数据
            if (PageCount >= dt.Rows.Count) return;
            totalPage = (int)(dt.Rows.Count / PageCount) + 1;
            int count = dt.Rows.Count;
            int iCurrentPage = totalPage, position, iZu; //最后一页
            DataTable table = dt.Copy();
            for (int i = totalPage; i > 0; i--)
            {
                PageCount = 22;

                //处理是不是可以添加空行，用以隔开
                if ((count % PageCount) + totalPage <= 25)
                {
                    PageCount++;
                }

                //添加空白行
                if (iCurrentPage == totalPage)
                {
                    AddBlankRow(dt, iCurrentPage, 0, PageCount - count % PageCount, i, totalPage);
                }
                else
                {
                    //添加统计行
                    AddBlankRow(dt, iCurrentPage, 0, PageCount, i, totalPage);
                }
                //添加统计行
                if (iCurrentPage != totalPage) AddTongJi(dt, iCurrentPage, 0, table.Rows[index - 1]["md"].StringToFloat(), table.Rows[index - 1]["mc"].StringToFloat());

                iZu = i;
                // For pass i this is i + totalPage - 3, so with 3 pages the first pass inserts the
                // page marker at position 3.
                position = iZu - 2 + totalPage - 1;
                AddTongJi(dt, iCurrentPage + 1, position, getTongji("md", table, index), getTongji("mc", table, index), false);
                iCurrentPage--;
            }
        }

        /// <summary>
        /// 累加object
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="dr"></param>
        /// <param name="dt"></param>
        /// <param name="dtTemp"></param>
        private static void sumObject(string columnName, DataRow dr, DataTable dt, DataTable dtTemp)
        {
            if (dr == null || dt == null || dtTemp == null) return;
            object a = 0;
            foreach (DataRow item in dt.Rows)
            {
                if (item[columnName] != DBNull.Value)
                {
                    if (columnName == "md" || columnName == "mc" || columnName == "ynyeJ" || columnName == "ymyeD")
                    {
                        if (item["details"].ToString() == "余额" || item["details"].ToString() == "承前页") a = a.StringToDouble() + Math.Abs(item[columnName].StringToDouble());
                    }
                    else if (columnName == "cols1")
                    {
                        // a starts at 0 and each matching row adds 1, so the result is a row
                        // count.
                        if (item[columnName].ToString() != "本月累计" && item[columnName].ToString() != "本年累计") a = a.StringToInt(-1) + 1;
                    }
                    else a = a.StringToDouble() + Math.Abs(item[columnName].StringToDouble());
                }
            }
            // The column is cleared in dtTemp and the total is stored in dr. Then dtTemp's first
            // row is labelled 期初余额 or 余额, and an empty dtTemp gets a new row made of dr's rq1 and
            // that label.
            removeValue(columnName, dtTemp);
            dr[columnName] = a;
            //类型不正确：期初余额
            if (columnName == "md" || columnName == "mc" || columnName == "ynyeJ" || columnName == "ymyeD")
            {
                if (dtTemp.Rows.Count > 0)
                    dtTemp.Rows[0]["details"] = "期初余额";
                else dtTemp.Rows.Add(dr["rq1"], "期初余额");
            }
            else
            {
                if (dtTemp.Rows.Count > 0)
                    dtTemp.Rows[0]["details"] = "余额";
                else dtTemp.Rows.Add(dr["rq1"], "余额");
            }
            // Summary rows get dr's rq1 in other before dtTemp is merged into dt.
            foreach (DataRow item in dt.Rows)
            {
                if (item["details"].ToString() == "本月合计" || item["details"].ToString() == "余额" || item["details"].ToString() == "期初余额" || item["details"].ToString() == "本年累计")
                    item["other"] = dr["rq1"];
            }
            dt.Merge(dtTemp);
            DataView dv = new DataView(dt);
            dv.Sort = "rq1 Asc, cols1 Asc";
            dt = dv.ToTable();
        }

        /// <summary>
        /// 删除指定列的值
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="dt"></param>
        private static void removeValue(string columnName, DataTable dt)
        {
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][columnName] = null;
                }
            }
        }

        /// <summary>
        /// 增加空白行
        /// </summary>
        /// <param name="dt">打印的源数据集</param>
        /// <param name="iZu">当前页码</param>
        /// <param name="postion">当前行要插入到的位置</param>
        /// <param name="count">插入的行数</param>
        /// <param name="iCurrentPage">当前的页码</param>
        /// <param name="iTotalPage">所有的页数</param>
        private static void AddBlankRow(DataTable dt, int iZu, int postion, int count, int iCurrentPage, int iTotalPage)
        {
            DataRow dr;
            for (int i = 0; i < count; i++)
            {
                dr = dt.NewRow();
                dr[0] = iZu;
                dr[1] = postion;
                dt.Rows.InsertAt(dr, postion);
                postion += 1;
            }
        }

        /// <summary>
        /// 生成统计行数据项
        /// </summary>
        /// <param name="dt">需要增加统计行的数据集</param>
        /// <param name="iZu">统计的数据所属的组</param>
        /// <param name="postion">插入的位置</param>
        /// <param name="md">借方小计金额</param>
        /// <param name="mc">贷方小计金额</param>
        private static void AddTongJi(DataTable dt, int iZu, int postion, double md, double mc)
        {
            DataRow dr = dt.NewRow();
            dr["ItemName"] = "【 合 计 】";
            dr["SN"] = "="; dr["mb"] = ""; dr["me"] = "";

            dr["displayTitle2"] = "【 合 计 】";
            dr["SN2"] = "="; dr["mb2"] = ""; dr["me2"] = "";
            dt.Rows.InsertAt(dr, postion);
        }

        /// <summary>
        /// Page marker row. iZu fills both page numbers, so iZu 2 yields "第2 / 2页".
        /// </summary>
        private static void AddTongJi(DataTable dt, int iZu, int postion, double md, double mc, bool isShowTotal)
        {
            DataRow dr = dt.NewRow();
            //增加页码标识
            dr["ItemName"] = "第" + iZu + " / " + iZu + "页";
            dr["SN"] = "="; dr["mb"] = ""; dr["me"] = "";

            dr["displayTitle2"] = "第" + iZu + " / " + iZu + "页";
            dr["SN2"] = "="; dr["mb2"] = ""; dr["me2"] = "";
            dt.Rows.InsertAt(dr, postion);
        }

        /// <summary>
        /// 格式化金额，不带小数点
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private static string FormatNum(string num)
        {
            if (num.IndexOf('.') > -1)
            {
                string[] split = CommonFun.SplitString(num, '.');
                return split[0];
            }
            return num;
        }
        #endregion

        #region 数据集处理
        /// <summary>
        /// 创建自定义数据集：zcfzbModel
        /// </summary>
        public static void CustomerDataSet(string stWhere)
        {
            string[] wswhere = stWhere.Split('|');
            DataTable dt = dataTable;

            //pavcode,piod,year,Filter:[acode|0101|True]
            ReportsDataSet reportsDataset = (ReportsDataSet)(FunUser.Assembly.CreateInstance("BRITEZA.Report.ReportsDataSet"));

            if (reportsDataset.Tables.IndexOf(DATATABLE_NAME) == -1)
                reportsDataset.Tables.Add(DATATABLE_NAME);//初始化数据表格名称
            else
                reportsDataset.Tables[DATATABLE_NAME].Rows.Clear();

            DataTable reportTable = reportsDataset.Tables[DATATABLE_NAME];

            reportTable.BeginLoadData();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow reportRow = reportTable.NewRow();

                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Each value goes to the report column with the same index, so the report
                    // table needs at least as many columns as dataTable, in the same order. A JD
                    // value above 0 becomes [借], and anything else becomes [贷].
                    if (dt.Columns[j].ColumnName.ToUpper().Equals("JD"))
                        reportRow[reportTable.Columns[j].ColumnName] = dt.Rows[i][j].StringToInt(0) > 0 ? "[借]" : "[贷]";
                    else
                        reportRow[reportTable.Columns[j].ColumnName] = dt.Rows[i][j];
                }

                reportTable.Rows.Add(reportRow);

            }

            reportTable.EndLoadData();

            // Print is called with the shared PrintDocument, whose PrinterSettings Print reads.
            Print(false, wswhere[0], wswhere[1].StringToInt(0), wswhere[2].StringToInt(0), wswhere[3], docs);
        }
        #endregion
    }
}
