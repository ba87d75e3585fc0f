/*
 * Static helpers that pack taxpayer and vehicle records into a JSON envelope and write it to a
 * file behind a checksummed header after a reversible 4-byte scramble. They also export the ticked
 * rows of a DataGridView to fixed-width text or to an Excel workbook through Office interop.
 * appendData and toList are paired by position, since the vehicle list is the last envelope entry.
 * writeToBinary, encrypt and unEncrypt read shared Config values, so the writer and reader of a
 * file need the same Config.EncryptBit. Each grid export treats column 1 as the tick box and
 * writes only columns 2 onward.
 */
using com.ky.drarorix.bo;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace dorrevan
{
    class FileOperation
    {
        /// <summary>
        /// Returns a new random GUID in its hyphenated form, upper-cased.
        /// </summary>
        public static string createUUID()
        {
           return System.Guid.NewGuid().ToString().ToUpper();
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of source and returns the raw 16-byte MD5 digest; Clear releases
        /// the hash object once the digest is taken.
        /// </summary>
        public static byte[] encryptMd5(string source)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] sbytes = Encoding.UTF8.GetBytes(source);
            byte[] bytes = md5.ComputeHash(sbytes);
            md5.Clear();

            return bytes;
        }

        public static string encryptMd5String(string source)
        {
            byte[] bytes= encryptMd5(source);
            string sb = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                // Format "x" drops a leading zero, so PadLeft restores two digits per byte, giving
                // 32 hex characters: 0x0A gives "a", then "0a", then "0A" after ToUpper.
                sb += bytes[i].ToString("x").PadLeft(2, '0');
            }

            return sb.ToUpper();
        }

        /// <summary>
        /// Wraps the two lists in BatchDeclareTemp entries, each with the element type's full name
        /// in Meta and that list's serialized text in Data; payers go first and vehicles last, the
        /// order toList depends on.
        /// </summary>
        public static string appendData(List<TVehicleInfoTemp> list,List<TVehicleTaxpayer> payers)
        {
            List<BatchDeclareTemp> jsonlist = new List<BatchDeclareTemp>();
            BatchDeclareTemp temp1 = new BatchDeclareTemp();
            temp1.Meta= (new TVehicleTaxpayer()).GetType().FullName;
            // Inner Data uses MyJson's default single quotes; only the outer envelope is written
            // with double quotes.
            temp1.Data= MyJson.toJSONString(payers);
            jsonlist.Add(temp1);

            BatchDeclareTemp temp2 = new BatchDeclareTemp();
            temp2.Meta = (new TVehicleInfoTemp()).GetType().FullName;
            temp2.Data = MyJson.toJSONString(list);
            jsonlist.Add(temp2);

            return MyJson.toJSONString(jsonlist,true);
        }

        /// <summary>
        /// Reads the envelope with Json.NET and deserializes only the final entry's Data as vehicle
        /// records, ignoring Meta and the earlier payer entry.
        /// </summary>
        public static List<TVehicleInfoTemp> toList(string json)
        {
            List<BatchDeclareTemp> jsonlist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<BatchDeclareTemp>>(json);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<TVehicleInfoTemp>>(jsonlist[jsonlist.Count- 1].Data);
        }

        /// <summary>
        /// Replaces any file at path with an encrypted header followed by the encrypted data; any
        /// exception is logged and gives false, and finally closes the stream either way.
        /// </summary>
        public static bool writeToBinary(string path,string data)
        {
           FileStream stream = null;
            try
            {
                stream = new FileStream(path, FileMode.Create);
                // The hash covers the plain data text before scrambling, prefixed with "0", giving
                // 33 characters.
                string ecMd5 = "0"+encryptMd5String(data);
                string uuid = Config.Uuid;//UUID
                string Timer = Config.NowTime.ToString("yyyy-MM-dd HH:mm:ss");//申报时间
                // Header layout: 33 hash characters, the UUID, a 19-character timestamp, then the
                // version with dots removed, so "1.2.3" contributes "123".
                string Header = ecMd5+uuid+Timer + Config.Version.Replace(".", ""); //文件头

                // Header and data are scrambled as separate arrays, so each keeps its own trailing
                // bytes beyond a multiple of 4 unchanged and must be undone separately at the same
                // split point.
                byte[] HeadBt = encrypt(Encoding.UTF8.GetBytes(Header)) ;//加密后的头
                byte[] Bt = encrypt(Encoding.UTF8.GetBytes(data));//加密后的数据
                stream.Write(HeadBt, 0, HeadBt.Length);
                stream.Write(Bt, 0, Bt.Length);

                return true;
            }
            catch (Exception ex)
            {
                Program.writeErrorLog("文件生成失败", ex.Message);
             }
            finally
            {
                if (stream != null)
                    stream.Close();
             }

            return false;
        }

        /// <summary>
        /// Copies src[startIndex] up to but not including src[endIndex]: (src, 2, 5) gives src[2],
        /// src[3] and src[4]. A negative index, or endIndex not above startIndex, gives an empty
        /// array.
        /// </summary>
        public static byte[] copyByte(byte[] src,int startIndex,int endIndex)
        {
            int length = endIndex - startIndex;
            if (startIndex >= 0 && endIndex >= 0 && length > 0)
            {
                byte[] bytes = new byte[length];
                for (int i = startIndex; i < endIndex; i++)
                {
                    bytes[i- startIndex] = src[i];
                }

                return bytes;
            }

            return new byte[0];
        }

        /// <summary>
        /// Two empty arrays are equal; a null on either side, including two nulls, or a length
        /// difference gives false.
        /// </summary>
        public static bool equalsByte(byte[] b1,byte[] b2)
        {
            if(b1!=null && b2 != null && b1.Length == b2.Length)
            {
                for(int i = 0; i < b1.Length; i++)
                {
                    if (b1[i] != b2[i])
                        return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        ///  编码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] encrypt(byte[] data)
        {
            // Changes the input array in place and returns it. Only whole 4-byte groups are
            // processed, so for 10 bytes len is 8 and the last two bytes pass through unchanged.
            int len = (data.Length / 4) * 4;
            for (int i = 0; i < len; i += 4)
            {

                byte[] bytes = new byte[4];
                bytes[0] = data[i];
                bytes[1] = data[i + 1];
                bytes[2] = data[i + 2];
                bytes[3] = data[i + 3];

                //int
                int num = toInt(bytes);

                //取负
                num = -num;

                // Each group is read little-endian, negated and offset by Config.EncryptBit, with
                // int arithmetic wrapping. Taking a hypothetical EncryptBit of 5, bytes 01 00 00
                // 00 read as 1, become -1, then 4, and are written back as 04 00 00 00.
                num = num + Config.EncryptBit;

                // 转换成 4位字节
                byte[] bts = toByte(num, 4);

                data[i] = bts[0];
                data[i + 1] = bts[1];
                data[i + 2] = bts[2];
                data[i + 3] = bts[3];

            }

            return data;
        }

        /// <summary>
        /// 解码（差字节码）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] unEncrypt(byte[] data)
        {
            // Inverse of encrypt for the same Config.EncryptBit: subtract first, then negate, also
            // in place. In the encrypt example, 4 becomes -1 and then 1, restoring 01 00 00 00.
            int len = (data.Length / 4) * 4;
            for (int i = 0; i < len; i += 4)
            {

                byte[] bytes = new byte[4];
                bytes[0] = data[i];
                bytes[1] = data[i + 1];
                bytes[2] = data[i + 2];
                bytes[3] = data[i + 3];

                //int
                int num = toInt(bytes);

                num = num - Config.EncryptBit;

                //取负
                num = -num;

                // 转换成 4位字节
                byte[] bts = toByte(num, 4);

                data[i] = bts[0];
                data[i + 1] = bts[1];
                data[i + 2] = bts[2];
                data[i + 3] = bts[3];

            }

            return data;
        }

        /// <summary>
        /// Splits num into little-endian bytes, lowest first: 0x01020304 becomes 04 03 02 01. At
        /// most four bytes are filled; a shorter length keeps only the low bytes, and positions
        /// past four stay zero.
        /// </summary>
        public static byte[] toByte(int num, int length)
        {
            byte[] bytes = new byte[length];
            for (int i = 0; i < 4; i++)
            {
               if( i < length)
                  bytes[i] = (byte)((num >> (8 * i)) & 0xFF);
            }

            return  bytes;
        }

        /// <summary>
        /// Reads the first four bytes as a little-endian int, so barray needs at least four. A top
        /// byte of 0x80 or more gives a negative result, so all 32 bits round-trip through toByte.
        /// </summary>
        public static int toInt(byte[] barray)
        {
            int num = 0;
            for (int i = 0; i < 4; i++)
            {
                int b = barray[i];
                num += (b & 0xFF) << (8 * i);
            }

            return num;
        }

        /// <summary>
        /// Writes title, a header row and each ticked row, appending or overwriting per isAppend;
        /// errors are logged and give false.
        /// </summary>
        public static bool writeToText(DataGridView dgv,string path,bool isAppend,string title)
        {
            FileStream stream = null;
            StreamWriter writer = null;
            try
            {
                stream = File.Open(path, isAppend? FileMode.Append: FileMode.Create); //可读写可追加写
                writer = new StreamWriter(stream);

                // No line break follows title, so the header row continues on its line unless
                // title ends with one.
                writer.Write(title);
                string value = "";
                int[] maxLength = GetCellMaxLength(dgv);

                for(int j = 2; j < dgv.ColumnCount; j++)
                {

                    string val = dgv.Columns[j].HeaderText;
                    // Widths count Encoding.Default bytes, as GetCellMaxLength does, so a
                    // character taking two bytes pads as two columns.
                    int len = Encoding.Default.GetBytes(val.ToCharArray()).Length;

                    value += val;
                   // Example: widest value 6 bytes, this one 3, gives 6 - 3 + 3 = 6 blanks, so
                   // each field spans its column's maximum plus three.
                   value += AddBlank(maxLength[j] - len + 3);
                }
                writer.WriteLine(value);
                
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    value = "";
                    // Rows whose tick box is null or false are skipped.
                    object select = dgv[1, i].Value;
                    
                    if(select != null && (bool)select)
                    {
                        for (int j = 2; j < dgv.Columns.Count; j++)
                        {

                            string val = Convert.ToString(dgv[j, i].Value);
                            int len = Encoding.Default.GetBytes(val.ToCharArray()).Length;

                            value += val;
                            value += AddBlank(maxLength[j] - len + 3);
                        }
                        writer.WriteLine(value);
                    }
                }
                
                // Ends the block with an empty line, separating repeated appends.
                writer.WriteLine();

                return true;
            }
            catch (Exception ex)
            {
                Program.writeErrorLog("导出文本文件失败",ex.Message);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
                 if (stream != null)
                    stream.Close();

            }

            return false;
        }


        /// <summary>
        /// 生成指定个数的空格
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        private static string AddBlank(int count)
        {
            string s = "";
            for (int i = 0; i < count; i++)
            {
                s += " ";
            }
            return s;
        }

        /// <summary>
        /// One width per grid column, indexed like dgv.Columns; entries 0 and 1 stay 0 since those
        /// columns are not written.
        /// </summary>
        private static int[] GetCellMaxLength(DataGridView dgv)
        {
            int[] ss = new int[dgv.ColumnCount];

            for (int j = 2; j < ss.Length; j++)
            {
                string val = dgv.Columns[j].HeaderText;
                int len = Encoding.Default.GetBytes(val.ToCharArray()).Length;
                if (len > ss[j])
                {
                    ss[j] = len;
                }
            }

            // Only ticked rows count toward widths, the same rows writeToText prints.
            for (int i = 0; i < dgv.RowCount; i++)
            {
                object select = dgv[1, i].Value;
                if (select != null && (bool)select)
                {
                    for (int j = 2; j < dgv.ColumnCount; j++)
                    {
                        string val = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                        int len = Encoding.Default.GetBytes(val.ToCharArray()).Length;
                        if (len > ss[j])
                        {
                            ss[j] = len;
                        }
                    }
                }
            }

            return ss;
        }

        /// <summary>
        /// Starts Excel over COM only to read its Version string, then quits it in finally; any
        /// exception gives an empty string.
        /// </summary>
        public static string getExcelVersion()
        {
            ApplicationClass objExcel = null;
            try
            {
                objExcel = new ApplicationClass();
                if (objExcel != null)
                {
                    return objExcel.Version;
                }

            }
            catch (System.Exception)
            {
                
            }
            finally
            {
                if (objExcel != null)
                {
                    objExcel.Quit();
                    objExcel = null;
                }
            }

            return "";
        }

        /// <summary>
        /// Puts the ticked rows of dgv2 and dgv1 on separate sheets of a new workbook saved at
        /// path; a null grid gets no sheet. Excel runs hidden with alerts off, and finally closes
        /// the workbook and quits whether or not saving worked.
        /// </summary>
        public static bool writeToExcel(DataGridView dgv1,DataGridView dgv2,string path)
        {
            ApplicationClass objExcel = null;
            Workbook objwbook = null;
            Worksheet objsheet = null;
            Worksheet objsheet2 = null;
            try
            {
                objExcel = new ApplicationClass();
                //1.设置属性 
                objExcel.DisplayAlerts = false; //不显示警告
                objExcel.Visible = false;//不可见

                //2.创建工作簿 
                objwbook = objExcel.Workbooks.Add(System.Reflection.Missing.Value);

                //3.创建工作表 
                if (dgv2 != null)
                {
                    // With all arguments missing, Add inserts the new sheet before the active one,
                    // so the dgv1 sheet added later ends up ahead of this one.
                    objsheet2 = (Worksheet)objwbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    objsheet2.Name = "船舶信息";
                    // The helper writes through objExcel.Cells, the active sheet, so it must run
                    // right after the Add that made this sheet active.
                    writeToExcel(objExcel, objsheet2, dgv2);
                }

                if (dgv1 != null)
                {
                    objsheet = (Worksheet)objwbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    objsheet.Name = "车辆信息";
                    writeToExcel(objExcel, objsheet, dgv1);
                }

                //保存 
                objwbook.SaveAs(path, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, XlSaveAsAccessMode.xlShared,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                return true;
            }
            catch(System.Exception ex)
            {
                Program.writeErrorLog("导出Excel文件失败", ex.ToString());
            }
            finally
            {
                //关闭文本 
                if (objwbook != null)
                    objwbook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                if (objExcel != null && objExcel.Workbooks != null)
                    objExcel.Workbooks.Close();

                if (objExcel != null)
                    objExcel.Quit();

                objsheet = null;
                objsheet2 = null;
                objwbook = null;
                objExcel = null;
                
            }

            return false;
        }

        /// <summary>
        /// Grid column j lands in Excel column j - 1, header texts fill row 1, and ticked rows are
        /// packed from row 2 with no gaps, so ticked grid rows 0 and 3 become Excel rows 2 and 3.
        /// </summary>
        private static void writeToExcel(ApplicationClass objExcel,Worksheet objsheet,DataGridView dgv)
        {
            int rowCount = dgv.RowCount;
            int columnCount = dgv.ColumnCount;

            //写入标题,第一列为复选框，不写入
            int k = 1;
            for (int j = 2; j < columnCount; j++)
            {                
                objExcel.Cells[1, k++] = dgv.Columns[j].HeaderText;
            }

            //循环写入 选中行 的数据
            int row = 2;
            for (int i = 0; i < rowCount; i++)
            {
                object select = dgv[1, i].Value;

                if (select != null && (bool)select)
                {
                   k = 1;
                    for (int j = 2; j < columnCount; j++)
                    {
                        objExcel.Cells[row, k++] = dgv[j, i].Value;
                    }
                    row++;

                }
            }
        }
    }
}
