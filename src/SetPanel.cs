/*
 * Declares a component with no fields or behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;

public class SetPanel : MonoBehaviour {

}
