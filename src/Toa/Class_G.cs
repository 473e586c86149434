/*
 * Splits a quantity into its decimal place-value parts, builds a table where each kept part gets a
 * price, and writes the chosen quantities and prices back to the transaction tables.
 * chiadeusoluongtheodolon must run first, because it fills the array a that taobang and
 * congthemsldu read. taobang turns the first parts into rows of DT_MOI, and congthemsldu folds any
 * leftover parts into the first row. kiemtra_BANG_GIA checks that every price is filled in, tinh
 * computes line totals, and canbang moves quantity between the first and last rows. The three
 * tables are static, so every instance shares them, and update pairs DT_MOI rows by index with
 * DT_GOC_CHITIET rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using SOLMEREN.KetNoi;
using System.Net.NetworkInformation;
using Microsoft.Win32;

using SOLMEREN;

namespace SOLMEREN.Toa
{
    class Class_G
    {
        /// <summary>
        /// ch reads this table's Tbl_NhomHang_ID and Gia columns at the same row indexes as DT_MOI.
        /// </summary>
        public static DataTable DT_GOC;
        public static DataTable DT_MOI;
        /// <summary>
        /// update reads LoaiDL and ID from this table at the same index as each DT_MOI row; any
        /// rows past DT_MOI's count are handled in a second pass.
        /// </summary>
        public static DataTable DT_GOC_CHITIET;

        /// <summary>
        /// Place-value parts of the quantity, in order from the largest part to the units part.
        /// </summary>
        double[] a;
        public void get_begin()
        {

        }
        /// <summary>
        /// Rebuilds DT_MOI from the first stt parts. For example, with a = [300, 50, 2.75] and stt
        /// = 2, it makes rows with SL 300 and 50. With stt = 4 it shows a message and returns
        /// false, leaving DT_MOI empty.
        /// </summary>
        public  bool taobang(int stt)
        {
            DT_MOI = new DataTable();
            DT_MOI.Columns.Add("SL",typeof(double));
            DT_MOI.Columns.Add("SLTRUOC", typeof(double));
            DT_MOI.Columns.Add("GIA", typeof(double));
            DT_MOI.Columns.Add("TT", typeof(double));
            DT_MOI.Columns.Add("DD");
            if (a.Length < stt)
            {
                msgbox.dialog_OK_info("Số Lượng Quá nhỏ để phân chia " + stt.ToString() + " giá");
                return false;
            }
            else
            {
                for (int i = 0; i < stt; i++)
                {
                    DataRow row = DT_MOI.NewRow();
                    row["SL"] = a[i];
                    // A price of 0 counts as not yet entered in kiemtra_BANG_GIA; TT stays empty
                    // until tinh runs.
                    row["GIA"] = 0;
                    row["SLTRUOC"] = a[i];
                    DT_MOI.Rows.Add(row);
                }
                return true;
            }
            
            
        }
        int dung = 0;
        /// <summary>
        /// Stops at the first row whose price is 0, so at most one message is shown, and returns
        /// false in that case.
        /// </summary>
        public bool kiemtra_BANG_GIA()
        {
            dung = 0;
            for (int i = 0; i < DT_MOI.Rows.Count; i++)
            {
                if (DT_MOI.Rows[i]["GIA"].ToString() == "0")
                {
                    msgbox.dialog_OK_info("Vui lòng nhập giá trước");
                    dung = 1;
                    break;
                }
            }
            if (dung == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public void tinh()
        {
            for (int i = 0; i < DT_MOI.Rows.Count; i++)
            {
                // The local a here hides the field a; it only holds this row's SL × GIA.
                double a = double.Parse(DT_MOI.Rows[i]["SL"].ToString()) * double.Parse(DT_MOI.Rows[i]["GIA"].ToString());
                DT_MOI.Rows[i]["TT"] = a;
                // AcceptChanges after each write commits the row, so no row is left in the
                // modified state.
                DT_MOI.AcceptChanges();
            }

        }
        /// <summary>
        /// Moves quantity between the first and last rows to absorb a total difference lech.
        /// Example: the first price is 10, the last price is 8 and lech is 4. Then 4 / (10 − 8) =
        /// 2, the first SL rises by 2 and the last falls by 2, so the total changes by 2×10 − 2×8 =
        /// 4. If the two prices are equal, the amount moved is 0 and only the totals are
        /// recomputed.
        /// </summary>
        public void canbang(double lech)
        {
            double giadau = double.Parse(DT_MOI.Rows[0]["GIA"].ToString());
            double giacuoi = double.Parse(DT_MOI.Rows[DT_MOI.Rows.Count - 1]["GIA"].ToString());
            double lechgia = giadau - giacuoi;
            double sl_lenh_mot_lan = lechgia == 0 ? 0 : lech / lechgia;
            double sl_d = double.Parse(DT_MOI.Rows[0]["SL"].ToString());
            double sl_end= double.Parse(DT_MOI.Rows[DT_MOI.Rows.Count-1]["SL"].ToString());
           
            // Only the size of the amount is kept here; the sign of lech alone sets the direction
            // of the move below.
            if (sl_lenh_mot_lan < 0)
            {
                sl_lenh_mot_lan = sl_lenh_mot_lan * -1;
            }
            if (lech > 0)
            {
                DT_MOI.Rows[0]["SL"] = sl_d + sl_lenh_mot_lan;
                DT_MOI.Rows[DT_MOI.Rows.Count - 1]["SL"] = sl_end - sl_lenh_mot_lan;
                DT_MOI.AcceptChanges();
                DT_MOI.Rows[0]["SLTRUOC"] = sl_d + sl_lenh_mot_lan;
                DT_MOI.Rows[DT_MOI.Rows.Count - 1]["SLTRUOC"] = sl_end - sl_lenh_mot_lan;
                DT_MOI.AcceptChanges();
            }
            else
            {
                
                DT_MOI.Rows[0]["SL"] = sl_d - sl_lenh_mot_lan;
                DT_MOI.Rows[DT_MOI.Rows.Count - 1]["SL"] = sl_end + sl_lenh_mot_lan;
                DT_MOI.Rows[0]["SLTRUOC"] = sl_d - sl_lenh_mot_lan;
                DT_MOI.Rows[DT_MOI.Rows.Count - 1]["SLTRUOC"] = sl_end + sl_lenh_mot_lan;
                DT_MOI.AcceptChanges();
            }
            
         
            // Recomputes TT after the SL values have changed.
            tinh();
        }
        /// <summary>
        /// Adds each part past the row count to row 0. For example, with rows 300 and 50 and a =
        /// [300, 50, 2.75], row 0 becomes 302.75. This relies on taobang having used the first
        /// parts of a.
        /// </summary>
        public void congthemsldu()
        {
            for (int i = DT_MOI.Rows.Count; i < a.Length; i++)
            {
                double sl_d = double.Parse(DT_MOI.Rows[0]["SL"].ToString());
                double sl_end = a[i];
                double sl_tong = sl_d + sl_end;
                DT_MOI.Rows[0]["SL"] = sl_tong;
                DT_MOI.Rows[0]["SLTRUOC"] = sl_tong;
                DT_MOI.AcceptChanges();
            }

        }
        /// <summary>
        /// Splits sl by its decimal digits. For example, 352.75 gives [300, 50, 2.75]: the whole
        /// number 352 becomes 300, 50 and 2, and the fraction .75 is added to the last part. A
        /// value below 1, such as 0.5, gives [0.5].
        /// </summary>
        public void chiadeusoluongtheodolon(double sl)
        {
           
            
                // Going through decimal keeps the fraction exact before it is cut to two places,
                // so 352.759 keeps 75 hundredths.
                double sl_le = (int)(((decimal)sl - (int)sl) * 100);
                double sl_le1 = sl_le / 100;
                double sl_dung = (double)((decimal)sl - (decimal)sl_le1);
                int sl_dung1 = (int)sl_dung;
                // There is one slot per digit of the whole-number part.
                a = new double[sl_dung1.ToString().Length];
                for (int i = 0; i < sl_dung1.ToString().Length; i++)
                {
                    string slitem = sl_dung1.ToString().Substring(i, 1);
                    for (int j = 0; j < sl_dung1.ToString().Length - i - 1; j++)
                    {
                        // Pads the digit with one zero for each digit that follows it, turning "3"
                        // in 352 into "300".
                        slitem += "0";
                    }
                   
                    a[i] = int.Parse(slitem);
                }
                a[a.Length - 1] = a[a.Length - 1] + sl_le1;
          
        }
        public void tach_sl(int sl,int stt)
        {
            int[] a1 = new int[sl.ToString().Length];
            for (int i = 0; i < sl.ToString().Length; i++)
            {

            }
        }
        SOLMEREN.KetNoi.Class_KetNoi db = new SOLMEREN.KetNoi.Class_KetNoi();
        /// <summary>
        /// Returns false if reading any column raises an exception, for example when DT_GOC has
        /// fewer rows than DT_MOI or lacks a column. The values read are not used.
        /// </summary>
        public bool ch()
        {
            bool flag = false;
            for (int i = 0; i < DT_MOI.Rows.Count; i++)
            {
                try
                {
                    string a = DT_MOI.Rows[i]["SL"].ToString();
                    string a1 = DT_GOC.Rows[i]["Tbl_NhomHang_ID"].ToString();
                    string a2 = DT_GOC.Rows[i]["Gia"].ToString();
                }
                catch
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Runs only when ch passes. Each detail row's LoaiDL picks the table: "Nhập Sĩ", "Nhập
        /// Lẽ", or Tbl_GIAODICH_Them for any other value. Matched rows get the new Toa_SL and
        /// Toa_Gia with _Num3 set to 0. IDs are upper-cased before matching.
        /// </summary>
        public void update()
        {
            if (ch())
            {
                for (int i = 0; i < DT_MOI.Rows.Count; i++)
                {
                    string type1 = DT_GOC_CHITIET.Rows[i]["LoaiDL"].ToString();
                    if (type1 == "Nhập Sĩ")
                    {
                        string queryyy = "update Tbl_GIAODICH set _Num3 = 0,Toa_SL = '" + DT_MOI.Rows[i]["SL"]?.ToString() + "',Toa_Gia = '" + DT_MOI.Rows[i]["GIA"]?.ToString() + "' where ID = '" + DT_GOC_CHITIET.Rows[i]["ID"].ToString().ToUpper() + "'";
                        db.T_exc(queryyy);
                    }
                    else if (type1 == "Nhập Lẽ")
                    {
                        string queryyy = "update Tbl_GIAODICH_LE set _Num3 = 0,Toa_SL = '" + DT_MOI.Rows[i]["SL"]?.ToString() + "',Toa_Gia = '" + DT_MOI.Rows[i]["GIA"]?.ToString() + "' where ID = '" + DT_GOC_CHITIET.Rows[i]["ID"].ToString().ToUpper() + "'";
                        db.T_exc(queryyy);
                    }
                    else
                    {
                        string queryyy = "update  Tbl_GIAODICH_Them  set _Num3 = 0,Toa_SL = '" + DT_MOI.Rows[i]["SL"]?.ToString() + "',Toa_Gia = '" + DT_MOI.Rows[i]["GIA"]?.ToString() + "' where ID = '" + DT_GOC_CHITIET.Rows[i]["ID"].ToString().ToUpper() + "'";
                        db.T_exc(queryyy);
                    }
                }
                // Detail rows with no DT_MOI row get _Num3 = 1 in the first two tables, and are
                // deleted from Tbl_GIAODICH_Them.
                for (int i = DT_MOI.Rows.Count; i < DT_GOC_CHITIET.Rows.Count; i++)
                {
                    string type1 = DT_GOC_CHITIET.Rows[i]["LoaiDL"].ToString();
                    if (type1 == "Nhập Sĩ")
                    {
                        string queryyy = "update Tbl_GIAODICH set _Num3 = 1 where ID = '" + DT_GOC_CHITIET.Rows[i]["ID"].ToString().ToUpper() + "'";
                        db.T_exc(queryyy);
                    }
                    else if (type1 == "Nhập Lẽ")
                    {
                        string queryyy = "update Tbl_GIAODICH_LE set _Num3 =1 where ID = '" + DT_GOC_CHITIET.Rows[i]["ID"].ToString().ToUpper() + "'";
                        db.T_exc(queryyy);
                    }
                    else
                    {
                        string queryyy = "delete from Tbl_GIAODICH_Them where ID = '" + DT_GOC_CHITIET.Rows[i]["ID"].ToString().ToUpper() + "'";
                        db.T_exc(queryyy);
                    }
                }
               
            }
            else
            {
                msgbox.dialog_OK_error("không thể cập nhật vì DL đầu vào không thỏa.");
            }
        }
    }
}
