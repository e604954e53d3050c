/*
 * Declares SyncDataManager, a class with no fields or methods.
 */
using UnityEngine;
using DraneBex.Core;

public class SyncDataManager
{

}
