/*
 * Holds one shared invitation state object that is created on the first getInstance call and
 * reused afterwards. The popup and other callers therefore see the same stored invitation and
 * flags. The properties read and write these fields with no checks.
 */
using GooglePlayGames.BasicApi.Multiplayer;

public class InvitationManager {
    /// <summary>
    /// Stays null until getInstance first runs.
    /// </summary>
    private static InvitationManager _invitationManager = null;

    private Invitation _invitation;
    private bool _isAcceptInvitation = false;
    private bool _isAutoAccept = false;

    public bool isAcceptInvitation {
        get { return _isAcceptInvitation; }
        set { _isAcceptInvitation = value; }
    }

    public bool isAutoAccept {
        get { return _isAutoAccept; }
        set { _isAutoAccept = value; }
    }

    public Invitation invitation {
        get { return _invitation; }
        set { _invitation = value; }
    }

    public static InvitationManager getInstance() {
        if (_invitationManager == null) {
            _invitationManager = new InvitationManager();
        }

        return _invitationManager;
    }

    public void acceptInvitation() {
        if (_invitation != null) {
        }
    }

    public void declineInvitation() {
        if (_invitation != null) {
        }
    }
}
