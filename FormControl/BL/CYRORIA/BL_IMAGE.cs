/*
 * Passes image queries, inserts and deletes straight to one DB_IMAGE object and returns its
 * results unchanged.
 */
using System.Data;

namespace FormControl.BL.CYRORIA
{
    public class BL_IMAGE
    {
        /// <summary>
        /// Each BL_IMAGE creates its own data-layer object.
        /// </summary>
        SQLDAL.CYRORIA.DB_IMAGE obj_image = new SQLDAL.CYRORIA.DB_IMAGE();

        public DataTable GetImage(string str)
        {
            return obj_image.GetImage(str);
        }

        public int InsertImage(Model.T_ALROLIO_ZJJG_IMAGE ima)
        {
            return obj_image.InsertImage(ima);
        }

        public int delete(string str)
        {
            return obj_image.delete(str);
        }
    }
}
