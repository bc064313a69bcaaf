using System;
using Data_Port.Common;
using System.IO;
using System.Xml;
using Data_Port.BL;
using Data_Port.Model;
using Data_Port.SQLDAL;
using System.Data.SqlClient;

namespace Data_Port.BL.SD_TalmeRel
{
    /// <summary>
    /// Reads the qyxx_ file under path and stores the DJRDXX attributes as a new record.
    /// </summary>
    public class BL_HDSJ
    {
        DataImportService obj_BL_SJDR = new DataImportService();
        public string path;
        /// <summary>
        /// Static, so the value is shared by every instance. It is only set when a new record is
        /// inserted with BS == 0, and otherwise keeps its earlier value.
        /// </summary>
        public static string NSRSBM;
        public int DR_nsrxx(string username,int BS)
        {
            // The count is 1 whenever the file exists, even if nsrxx failed, because nsrxx
            // swallows its exceptions.
            int count = 0;
            string str = SqlHelper.ConnectString();
            //企业信息
            string path_sb = BL_Common.GetFiles(path, "qyxx_",0);
            if (File.Exists(path_sb))
            {
                nsrxx(path_sb, username, BS);
                count++;
            }
            return count;

        }
        private void nsrxx(string sbfile, string username,int BS)
        {
            try
            {
                XmlDocument Xmldoc = new XmlDocument();
                Xmldoc.Load(sbfile);
                XmlNode node = Xmldoc.DocumentElement;
                Model.T_ALROLIO_NSRXX t_xx = new T_ALROLIO_NSRXX();
                // Only DJRDXX elements are read. If there are several, later attributes overwrite
                // earlier ones.
                foreach (XmlNode node_1 in node.ChildNodes)
                {
                    switch (node_1.Name)
                    {
                        case "DJRDXX":
                            int nn_1 = node_1.Attributes.Count;
                            for (int j = 0; j < nn_1; j++)
                            {
                                string bm = node_1.Attributes[j].Name;
                                switch (bm)
                                {
                                    case "NSRSBH":
                                        t_xx.Nsrsbm = node_1.Attributes[j].Value;
                                        break;
                                    case "NSRMC":
                                        t_xx.Nsrmc = node_1.Attributes[j].Value;
                                        break;
                                    case "HY_DM":
                                        t_xx.Gmjjhydm = node_1.Attributes[j].Value;
                                        break;
                                    case "HY_MC":
                                        t_xx.Gmjjhymc = node_1.Attributes[j].Value;
                                        break;
                                    case "DJZCLX_DM":
                                        t_xx.Djlxdm = node_1.Attributes[j].Value;
                                        break;
                                    case "DJZCLX_MC":
                                        t_xx.Djlxmc = node_1.Attributes[j].Value;
                                        break;
                                    case "NSR_SWJG_DM":
                                        t_xx.Swjgdm = node_1.Attributes[j].Value;
                                        break;
                                    case "SWJG_MC":
                                        t_xx.Swjgmc = node_1.Attributes[j].Value;
                                        break;
                                    case "YH_MC":
                                        t_xx.Khyh= node_1.Attributes[j].Value;
                                        break;
                                    case "YHZH":
                                        t_xx.Yhzh = node_1.Attributes[j].Value;
                                        break;
                                    // QYSDSNBLX is recognised but ignored. Unknown attributes are
                                    // skipped the same way.
                                    case "QYSDSNBLX":
                                        break;
                                }
                            }
                            break;
                    }
                }
                // Without an NSRSBH attribute Nsrsbm is null and Trim throws, so nothing is
                // stored. An existing record is never updated here.
                if (obj_BL_SJDR.Get_NSRXX(t_xx.Nsrsbm.Trim()).Rows.Count == 0)
                {
                    if (obj_BL_SJDR.Add_NSRXX(t_xx) > 0)
                    {
                        if (BS == 0)
                        {
                            NSRSBM = t_xx.Nsrsbm.Trim();
                            T_ALROLIO_YHDL t_y = new T_ALROLIO_YHDL();
                            t_y.Yhmc = username;
                            t_y.NSRNM = t_xx.Nsrnm;
                            t_y.NSRSBM = t_xx.Nsrsbm;
                            obj_BL_SJDR.updateUser(t_y);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
