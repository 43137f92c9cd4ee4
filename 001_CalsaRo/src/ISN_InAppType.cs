/*
 * Whether an in-app product is consumable (zero) or non-consumable (one).
 */
using UnityEngine;

public enum ISN_InAppType {
	Consumable	= 0, 
	NonConsumable =1
}
