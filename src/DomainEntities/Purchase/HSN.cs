/*
 * Holds one HSN record with its category, code, CGST, SGST and IGST rates, remarks, creator, row
 * id and approval fields, plus four lists of string pairs. The rates are strings, so nothing here
 * checks their range or format. MOID is an int that reads 0 when unset, while the other
 * identifiers are strings.
 */
using System;
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class HSN
    {
        public string TransactionType { get; set; }
        public string Category { get; set; }
        public string HSNCategory { get; set; }
        public string HSNCode { get; set; }
        public string Cgstrate { get; set; }
        public string Sgstrate { get; set; }
        public string Igstrate { get; set; }
        public string Remarks { get; set; }
        public string Type { get; set; }
        public string RoleID { get; set; }
        public int MOID { get; set; }
        public string Createdby { get; set; }
        public string Rowid { get; set; }
        public string Status { get; set; }
        public string CodeType { get; set; }
        public string Appstatus { get; set; }
        public string ReturnRemarks { get; set; }
        #region
        public List<HSNUpdType> UPTypeList { get; set; }
        public List<HSNCategory> HsnCategoryList { get; set; }
        public List<HSNTypeCategory> HsnTypeCategoryList { get; set; }
        public List<HSNcodes> HSNCodeList { get; set; }
        #endregion
    }
    public class HSNUpdType
    {
        public string Typeid { get; set; }
        public string TypeValue { get; set; }
    }
    public class HSNCategory
    {
        public string CategoryId { get; set; }
        public string CategoryValue { get; set; }
    }
    public class HSNTypeCategory
    {
        public string Typecategoryid { get; set; }
        public string Typecategoryvalue { get; set; }
    }
    public class HSNcodes
    {
        /// <summary>
        /// The lower-case hsnid and hsnvalue are both strings, unlike HSNCodes in
        /// ItemCodeCreation.cs, which has an int HSNID. The class names differ only in case, so
        /// they are separate types.
        /// </summary>
        public string hsnid { get; set; }
        public string hsnvalue { get; set; }
    }
}
