/*
 * Three server targets: local is explicitly 0, test_server is 1 and normal_server is 2.
 */
using UnityEngine;

public enum NetType
{
    local = 0,
    test_server,
    normal_server,
}
