/*
 * Numbers each ghost kind with a GhostID, running from None at 0 up to AttributeMaxValueEffect at
 * 37 with no gaps, and records the top value in GHOST_MAX.
 */
using UnityEngine;

namespace CMotion
{
    public class GhostTable
    {
		/// <summary>
		/// Equals the highest GhostID value, AttributeMaxValueEffect, not the number of IDs, which
		/// is 38 once None is counted.
		/// </summary>
		public const int	GHOST_MAX	=	37;

        public enum GhostID {
            /// <summary>
            /// None is 0, the default of any enum field, so an unset GhostID reads as None.
            /// </summary>
            None				   = 0,
            Sample				   = 1,
            Rotate				   = 2,
            RotateR				   = 3,
            WindowOpen			   = 4,
            WindowClose			   = 5,
            TargetMarker		   = 6,
            WindowSlideIn          = 7,
			TouchEffect            = 8,
			QuestClear	           = 9,
			TitleLogo              = 10,
			ThumbnailOpen          = 11,
			LobbyTop 			   = 12,
			LobbyBGFade            = 13,
			Layout                 = 14,
			LobbyGuide             = 15,
			UseChipEffect          = 16,
			GridDoorOpen           = 17,
			IncidentItemEffect     = 18,
			BurstCaptionEffect     = 19,
			IncidentBossWarning    = 20,
			PSEInformation         = 21,
			DropSymbol             = 22,
			Blink                  = 23,
			UseChipMovementEffect  = 24,
			QuestStart             = 25,
			LobbyMenuButtonIn      = 26,
			LobbyMenuButtonOut     = 27,
			LobbyMenuButtonDown    = 28,
			LobbyMenuButtonUp      = 29,
			BossWarning	           = 30,
			PSEGetEffect	       = 31,
			BattleItemDrop		   = 32,
			BossEncount			   = 33,
			RarityStar			   = 34,
			FieldParameterPlus	   = 35,
			ThumbnailAppear		   = 36,
			AttributeMaxValueEffect = 37,
        }
    }
}
