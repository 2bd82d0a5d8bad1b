/*
 * Enumerates handle type codes; its only value, Chest, is numbered 1.
 */
namespace com.simple.proto {
  
  public enum CCMailHandleType {
    Chest = 1
  }
  
}
