/*
 * Holds the mutable base address that login requests are built from.
 */
using UnityEngine;

public class WebsiteConfig
{
    public static string YYWebsiteUrl = "http://localhost:8080/";
}
