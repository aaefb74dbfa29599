/*
 * Plain data classes for reports, in the same namespace as the other entities, with only
 * auto-implemented get/set properties and no logic. Four of them, AccruedData, AccruedDateData,
 * AccruedInterest and AssetsDepreciationData, hold nothing but a string CCCode.
 */
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer.DomainEntities
{
    public class AccruedData
    {
        public string CCCode { get; set; }
    }
    public class AccruedDateData
    {
        public string CCCode { get; set; }
    }
    public class AccruedInterest
    {
        public string CCCode { get; set; }
    }
    public class AssetsDepreciationData
    {
        public string CCCode { get; set; }
    }
    public class ClientInvoiceData
    {
        public string Client { get; set; }
        public string SubClient { get; set; }
        public string CCCode { get; set; }
        public string PO { get; set; }
    }
    public class EmployeeRegistration
    {
        public string EmpRefNo { get; set; }
    }
    public class HomeChartData
    {
        public int HomeChartId { get; set; }
        public string HomeChartDescription { get; set; }
    }
    public class ProfitAndLoss
    {
        public int ProfitAndLossId { get; set; }
        public string ProfitAndLossDescription { get; set; }
    }
    /// <summary>
    /// Pairs an int ClientID with ClientCode, the only member of the accounts class AddClient, and
    /// ClientName.
    /// </summary>
    public class ReportClients
    {
        public int ClientID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
    }
}
