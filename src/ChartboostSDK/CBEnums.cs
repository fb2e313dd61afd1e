/*
 * Chartboost SDK enums. CBStatusBarBehavior takes the implicit values 0 to 2; the others have
 * explicit numbers.
 */
using UnityEngine;
namespace ChartboostSDK {
  public enum CBLevelType
  {
    HIGHEST_LEVEL_REACHED = 1,
    CURRENT_AREA = 2,
    CHARACTER_LEVEL = 3,
    OTHER_SEQUENTIAL = 4,
    OTHER_NONSEQUENTIAL = 5,
  }
  public enum CBStatusBarBehavior {
    Ignore,
    RespectButtons,
    Respect,
  }
  public enum CBClickError {
    UriInvalid = 0,
    UriUnrecognized = 1,
    AgeGateFailure = 2,
    Internal = 3,
  }
}
