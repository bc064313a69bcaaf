/*
 * Passes image record lookups, inserts of T_ALROLIO_ZJJG_IMAGE objects and deletes straight to one
 * DB_IMAGE instance, and returns its results.
 */
using System.Data;
using Model;
using SQLDAL.CYRORIA;

namespace Bussiness
{
    /// <summary>
    /// 异常为报表
    /// </summary>
public    class BL_IMAGE
    {
        DB_IMAGE obj_image = new DB_IMAGE();

        public DataTable GetImage(string str)
        {
            return obj_image.GetImage(str);
        }

        public int InsertImage(T_ALROLIO_ZJJG_IMAGE ima)
        {
            return obj_image.InsertImage(ima);
        }


        public int delete(string str)
        {
            return obj_image.delete(str);
        }

    }
}
