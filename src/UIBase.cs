/*
 * A UI contract with one call to enable its buttons and one to disable them.
 */
using UnityEngine;

public interface UIBase
{
    void EnableButtons();
    void DisableButtons();
}
