/*
 * Gives each instance a wide row. Besides NSRSBM, SSQS, SSQZ, SBRQ and HC, it has one decimal
 * exposed as DJFS and seventeen decimal columns L1 to L17. Every property is a bare accessor: no
 * column is computed from the others, and nothing indexes the columns. Code that loops over them
 * must name each property in turn or use reflection.
 */
namespace Model
{
    public class T_ALROLIO_t_sb_qysdsndsb_a_fb06_C
    {
        #region 模型
        private string _nsrsbm;
        private string _ssqs;
        private string _ssqz;
        private string _sbrq;
        private string _hc;
        /// <summary>
        /// _je is exposed as the property DJFS, not JE. Code binding by property name must use
        /// DJFS, and a search for a JE property finds none.
        /// </summary>
        private decimal _je;
        /// <summary>
        /// _l1 to _l17 map one to one onto L1 to L17 and all start at 0m, so a column never
        /// assigned cannot be told from one set to zero.
        /// </summary>
        private decimal _l1;
        private decimal _l2;
        private decimal _l3;
        private decimal _l4;
        private decimal _l5;
        private decimal _l6;
        private decimal _l7;
        private decimal _l8;
        private decimal _l9;
        private decimal _l10;
        private decimal _l11;
        private decimal _l12;
        private decimal _l13;
        private decimal _l14;
        private decimal _l15;
        private decimal _l16;
        private decimal _l17;




        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        public string SSQS
        {
            set { _ssqs = value; }
            get { return _ssqs; }
        }
        public string SSQZ
        {
            set { _ssqz = value; }
            get { return _ssqz; }
        }
        public string SBRQ
        {
            set { _sbrq = value; }
            get { return _sbrq; }
        }
        public string HC
        {
            set { _hc = value; }
            get { return _hc; }
        }
        public decimal DJFS
        {
            set { _je = value; }
            get { return _je; }
        }
        /// <summary>
        /// Adding a column means adding both a field and a property, since each property reads and
        /// writes only its own field.
        /// </summary>
        public decimal L1
        {
            set { _l1 = value; }
            get { return _l1; }
        }
        public decimal L2
        {
            set { _l2 = value; }
            get { return _l2; }
        }
        public decimal L3
        {
            set { _l3 = value; }
            get { return _l3; }
        }
        public decimal L4
        {
            set { _l4 = value; }
            get { return _l4; }
        }
        public decimal L5
        {
            set { _l5 = value; }
            get { return _l5; }
        }
        public decimal L6
        {
            set { _l6 = value; }
            get { return _l6; }
        }
        public decimal L7
        {
            set { _l7 = value; }
            get { return _l7; }
        }
        public decimal L8
        {
            set { _l8 = value; }
            get { return _l8; }
        }
        public decimal L9
        {
            set { _l9 = value; }
            get { return _l9; }
        }
        public decimal L10
        {
            set { _l10 = value; }
            get { return _l10; }
        }
        public decimal L11
        {
            set { _l11 = value; }
            get { return _l11; }
        }
        public decimal L12
        {
            set { _l12 = value; }
            get { return _l12; }
        }
        public decimal L13
        {
            set { _l13 = value; }
            get { return _l13; }
        }
        public decimal L14
        {
            set { _l14 = value; }
            get { return _l14; }
        }
        public decimal L15
        {
            set { _l15 = value; }
            get { return _l15; }
        }
        public decimal L16
        {
            set { _l16 = value; }
            get { return _l16; }
        }
        public decimal L17
        {
            set { _l17 = value; }
            get { return _l17; }
        }
        #endregion
    }
  
}
