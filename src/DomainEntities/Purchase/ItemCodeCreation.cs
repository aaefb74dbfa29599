/*
 * Holds what defines an item code: category, DCA and sub-DCA, HSN code, major group, subgroup,
 * specification, units, base price and code type, plus approval fields. Each of these has a list
 * of the pair classes declared below. Most pairs are two strings, but DCAS, SubDCAS and HSNCodes
 * carry an int id, and DCAS and SubDCAS also keep a string DCAIDSTR or SubDCAIDSTR.
 */
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class ItemCodeCreation
    {
        public string TransactionType { get; set; }
        public string ItemCategoryCode { get; set; }
        public string ItemCategoryName { get; set; }
        public string ItemCategoryRowid { get; set; }
        public string ItemcodeDca { get; set; }
        public string ItemcodeSDca { get; set; }
        public string HSNCode { get; set; }
        public string HSNRemarks {get;set;}
        public string Majorgroupcode { get; set; }
        public string Majorgroupname { get; set; }
        public string Subgroupcode { get; set; }
        public string Subgroupname { get; set; }
        public string Subgrouptxtcode { get; set; }
        public string Specificationcode { get; set; }
        public string Specification { get; set; }
        public string Units { get; set; }
        public string Basicprice { get; set; }
        public string ItemCodeType { get; set; }
        public string ItemCode { get; set; }
        /// <summary>
        /// ItemCodestartswith and ItemCodecatname are stored text, and this type builds no item
        /// code from them.
        /// </summary>
        public string ItemCodestartswith { get; set; }
        public string ItemCodecatname { get; set; }
        public string Itemdca { get; set; }
        public string Itemsdca { get; set; }
        public string Itemname { get; set; }
        public string RoleID { get; set; }
        /// <summary>
        /// MOID is an int that reads 0 when unset.
        /// </summary>
        public int MOID { get; set; }
        public string Createdby { get; set; }
        public string Rowid { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
        public string Appstatus { get; set; }
        #region List
        public List<ItemCategoryType> ItemCategoryList { get; set; }
        public List<ItemCategorycode> ItemCategoryCodeList { get; set; }
        public List<DCAS> ItemDcaList { get; set; }
        public List<SubDCAS> ItemSdcaList { get; set; }
        public List<HSNCodes> HsnCodesList { get; set; }
        public List<Majorgroupcode> MajorgroupcodeList { get; set; }
        public List<Subgroupcode> SubgroupcodeList { get; set; }
        public List<Units> UnitsList { get; set; }
        public List<ItemcodeType> ItemCodeTypeList { get; set; }
        #endregion
    }

    public class ItemCategoryType
    {
        public string Categoryid { get; set; }
        public string CategoryValue { get; set; }
    }

    public class ItemCategorycode
    {
        public string Categorycodeid { get; set; }
        public string CategorycodeValue { get; set; }
    }

    /// <summary>
    /// SubDCAID is an int that defaults to 0. SubDCACode and SubDCAIDSTR are strings set on their
    /// own, so nothing keeps SubDCAIDSTR equal to the text of SubDCAID.
    /// </summary>
    public class SubDCAS
    {
        public int SubDCAID { get; set; }
        public string SubDCACode { get; set; }
        public string SubDCAIDSTR { get; set; }
    }
    public class DCAS
    {
        public int DCAID { get; set; }
        public string DCACode { get; set; }
        public string DCAIDSTR { get; set; }
    }

    /// <summary>
    /// HSNID is an int, unlike the string hsnid in the HSNcodes pair of HSN.cs.
    /// </summary>
    public class HSNCodes
    {
        public int HSNID { get; set; }
        public string HSNCode { get; set; }
    }

    public class Majorgroupcode
    {
        public string Majorgroupval { get; set; }
        public string Majorgrouptext { get; set; }
    }

    public class Subgroupcode
    {
        public string Subgroupval { get; set; }
        public string Subgrouptext { get; set; }
    }

    /// <summary>
    /// Shares its name with the string Units property of ItemCodeCreation. In List&lt;Units&gt;,
    /// type lookup ignores properties, so the name resolves to this class.
    /// </summary>
    public class Units
    {
        public string Unitsval { get; set; }
        public string Unitstext { get; set; }
    }

    public class ItemcodeType
    {
        public string Typeval { get; set; }
        public string Typetext { get; set; }
    }
}
