/*
 * Holds a registered device keyed by its code, with the owning user code and description, a status
 * and an insert date. It is loaded by code through UserDeviceGet and saved through UserDeviceSet.
 * Only Code and StatusId are sent on save, so changes to the other properties are not written
 * back.
 */
using RenbeDor.Data;
using System;
using System.Data;

namespace RenbeDor.Model
{
  public class CMDDATUserDevice : POWCMDBaseCode
  {
    public string UserCode { get; set; }
    public string UserDescription { get; set; }
    public int StatusId { get; set; }
    public DateTime InsertDate { get; set; }

    public CMDDATUserDevice()
    {
      this.ResetData();
    }

    public CMDDATUserDevice(string code, string userCode, string userDescription, int statusId, DateTime insertDate)
        : base(code)
    {
      this.UserCode = userCode;
      this.UserDescription = userDescription;
      this.StatusId = statusId;
      this.InsertDate = insertDate;
    }

    protected override void ResetData()
    {
      base.ResetData();
      this.UserCode = string.Empty;
      this.UserDescription = string.Empty;
      this.StatusId = 0;
      this.InsertDate = DateTime.MinValue;
    }

    public override void Load(DataRow dr)
    {
      base.Load(dr);
      this.UserCode = dr["UserCode"].ToString();
      this.UserDescription = dr["UserDescription"].ToString();
      // StatusId is filled from the Status column with int.Parse, and InsertDate is cast directly,
      // so both columns must hold values.
      this.StatusId = int.Parse(dr["Status"].ToString());
      this.InsertDate = (DateTime)dr["InsertDate"];
    }

    public bool Load(string code)
    {
      return (this.load(ws => ws.UserDeviceGet(code, string.Empty, -1)));
    }

    protected override WELRIBEX.CMDWSXResponse saveEntity(WELRIBEX.SecureWS ws)
    {
      return (ws.UserDeviceSet(this.Code, this.StatusId));
    }

    protected override WELRIBEX.CMDWSXResponse deleteEntity(WELRIBEX.SecureWS ws)
    {
      // Deleting a device through this type always throws NotSupportedException.
      throw new NotSupportedException();
    }
  }
}
