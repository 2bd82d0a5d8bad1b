/*
 * Declares LimitedTimeHandleType with one member, PURCHASE_LTB, valued 2.
 */
namespace com.simple.proto {
  
  public enum LimitedTimeHandleType {
    PURCHASE_LTB = 2
  }
  
}
