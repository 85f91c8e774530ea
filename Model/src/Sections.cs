/*
 * Holds one section record: ids, a title, the text, a character count, a timestamp and an int
 * audit state, each behind a plain property. VolumeId shares its name with Volume.VolumeId, but no
 * link or order between sections and volumes is kept here.
 */
using System;

namespace Model
{  
     /// <summary>
     /// Sections:实体类(属性说明自动提取数据库字段的描述信息)
     /// </summary>
     public class Sections
     {
        #region Model
        private int sectionId;
        private int volumeId;
        private string sectionTitle;
        private int charNum;
        private string contents;
        private DateTime addTime;
        private int stateAudit;

        public Sections()
        { }
        public Sections(int sectionId, int volumeId, string sectionTitle, int charNum, string contents, DateTime addTime, int stateAudit)
        {
         this.sectionId = sectionId;
         this.volumeId = volumeId;
         this.sectionTitle = sectionTitle;
         // charNum is stored as passed, not counted from contents: 500 characters of contents with
         // charNum 0 are kept as-is, and changing Contents later leaves CharNum stale unless it is
         // set too.
         this.charNum = charNum;
         this.contents = contents;
         this.addTime = addTime;
         this.stateAudit = stateAudit;
        }
        public int SectionId
        {
            set { sectionId = value; }
            get { return sectionId; }
        }
        public int VolumeId
        {
            set { volumeId = value; }
            get { return volumeId; }
        }
        public string SectionTitle
        {
            set { sectionTitle = value; }
            get { return sectionTitle; }
        }
        public int CharNum
        {
            set { charNum = value; }
            get { return charNum; }
        }
        public string Contents
        {
            set { contents = value; }
            get { return contents; }
        }
        public DateTime AddTime
        {
            set { addTime = value; }
            get { return addTime; }
        }
        public int StateAudit
        {
            set { stateAudit = value; }
            get { return stateAudit; }
        }
        #endregion Model

    }
}
