/*
 * Parses a level from the first argument and calls each SDKA method once.
 */
using UnityEngine;

int level = int.Parse(args[0]);
SDKA.OnShowAd(level);
Debug.Log("ad flag: " + SDKA.GetAdFlag(level));
SDKA.OnShowToast();
SDKA.QuiteGame();
