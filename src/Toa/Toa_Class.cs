/*
 * Loads a day's data from an XML file next to the executable, creating that file from a template
 * on first use, reads one value from a second XML file, records the machine name, and computes
 * cost totals and differences. Results go into static fields of this class and of DuLieu rather
 * than return values. load_xml_Toa reads Ngay_chon_toa to build the file name, so Ngay_chon_toa
 * must be set before that call.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace SOLMEREN.Toa
{
    class Toa_Class
    {
        // khai bao database
        Xml_control _Xml_control = new Xml_control();
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();

        public static int Ni;
        public static int No;
        public static double lechtinh;
        public static double[] Gi = new double[500];
        public static float[] Si = new float[500];
        public static string ngay_in_toa, tenlai_in_toa;
        public static int Ngay_chon_toa;
        public static DataSet Table_Data;
        public static DataSet Table_Data_gop;
        public static DataTable Table_deleted;
        public static int STT_Them = 0;
        public static float SL_Them = 0;
        public static double Gia_Them = 0;
        public static string Nhom_ID_Them = "", Nhom_Ten_Them = "";
        public static string _xmlfile;
        public static string tenmaytinh;

        public void load_xml_Toa()
        {
            // load path  
            string file1 = Path.GetDirectoryName(Application.ExecutablePath).ToString() + @"\Toa\DataToa\Temp_Toa.xml";
            _xmlfile = Path.GetDirectoryName(Application.ExecutablePath).ToString() + @"\Toa\DataToa\" + Ngay_chon_toa.ToString() + ".xml";

            // On first use the template is copied to the day's file, and a leading row whose ID
            // reads "Null" is removed from both the file and the table. AcceptChanges then commits
            // that removal so it is not left pending.
            if (!System.IO.File.Exists(_xmlfile))
            {
                System.IO.File.Copy(file1, _xmlfile);

                DuLieu.DS_Toa_XML = _Xml_control.read_xml(_xmlfile);
                if (DuLieu.DS_Toa_XML.Tables[0].Rows.Count > 0 && DuLieu.DS_Toa_XML.Tables[0].Rows[0]["ID"].ToString() == "Null")
                {
                    DataRow _Key_row = DuLieu.DS_Toa_XML.Tables[0].Rows[0];
                    _Xml_control.delete_xml_node(_xmlfile, _Key_row["ID"].ToString());
                    DuLieu.DS_Toa_XML.Tables[0].Rows.Remove(_Key_row);
                    DuLieu.DS_Toa_XML.Tables[0].AcceptChanges();
                }
                // Both branches add the boolean "Select" column to the table just read.
                DuLieu.DS_Toa_XML.Tables[0].Columns.Add("Select", typeof(bool));
            }
            else
            {
                DuLieu.DS_Toa_XML = _Xml_control.read_xml_toa(_xmlfile);
                DuLieu.DS_Toa_XML.Tables[0].Columns.Add("Select", typeof(bool));

            }
        }

        public string load_xml_kytu()
        {
            string file1 = Path.GetDirectoryName(Application.ExecutablePath).ToString() + @"\Toa\DataToa\KyTu.xml";

            DataSet DS = new DataSet();

            DS = _Xml_control.read_xml(file1);

            // Returns the ID of the first row of the first table, so an empty table throws
            // IndexOutOfRangeException.
            return DS.Tables[0].Rows[0]["ID"].ToString();
        }

        public void load_dieukien()
        {
        }

        public void taomau_them()
        {
        }
        public void get_ip_may()
        {
            tenmaytinh = Environment.MachineName;


        }

        public void fu_tinhchiphi()
        {
            // tinh chi phi
            DuLieu.TongchiPhi = DuLieu.TKHIEN + DuLieu.TNUOC;
            DuLieu.ChiPhikhac = DuLieu.TUNG + DuLieu.TXE + DuLieu.TKY + DuLieu.TTHEM1 + DuLieu.TTHEM2 + DuLieu.TTHEM3;
            // With _DST 1000, T_HH 50, TongchiPhi 30 and ChiPhikhac 20, PhaiTra is 900.
            DuLieu.PhaiTra = DuLieu._DST - DuLieu.T_HH - DuLieu.TongchiPhi - DuLieu.ChiPhikhac;
            if (DuLieu._SLT > 0)
            {
                // Unlike PhaiTra, this leaves out ChiPhikhac: with the same numbers and _SLT 10 it
                // gives (1000-30-50)/10 = 92, and the guard avoids dividing by zero.
                DuLieu._GiaT_cophi = (DuLieu._DST - DuLieu.TongchiPhi - DuLieu.T_HH) / DuLieu._SLT;
            }
            else
            {
                DuLieu._GiaT_cophi = 0;
            }
            // Each difference is the G value minus the T value.
            DuLieu._DSLech = DuLieu._DSG - DuLieu._DST;
            DuLieu._SLLech = DuLieu._SLG - DuLieu._SLT;
            DuLieu._GiaLech = DuLieu._GiaG - DuLieu._GiaT;
        }

        public void fu_xoa_nhatky()
        {
        }
    }
}
