/*
 * Pairs a zone id with its video zone type, both set in the constructor.
 */
using UnityEngine;


public class ADCVideoZone
{
		public ADCVideoZoneType zoneType;
		public string zoneId = string.Empty;
	
	public ADCVideoZone(string newZoneId, ADCVideoZoneType newVideoZoneType){
		zoneId = newZoneId;
		zoneType = newVideoZoneType;
	}
	
}
