/*
 * Builds a request holding a nested user, encodes it and prints the bytes as hex, then decodes
 * those bytes into a new request and prints its fields as indented text.
 */
using System;
using System.Text;
using Wup.Jce;
using ZENTERIX;

ConnectCloudGameHostReq tRequest = new ConnectCloudGameHostReq();
tRequest.tId = new UserId { lUid = 10086, sGuid = "guid-1", sZenteRixUA = "pc&1.0" };
tRequest.sAppId = "app-7";
tRequest.sStartupArgs = "--fullscreen";

JceOutputStream _os = new JceOutputStream();
tRequest.WriteTo(_os);
byte[] vBytes = _os.ToByteArray();
Console.WriteLine(Convert.ToHexString(vBytes));

ConnectCloudGameHostReq tDecoded = new ConnectCloudGameHostReq();
tDecoded.ReadFrom(new JceInputStream(vBytes));
StringBuilder sb = new StringBuilder();
tDecoded.Display(sb, 0);
Console.Write(sb.ToString());
