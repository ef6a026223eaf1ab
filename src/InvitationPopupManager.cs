/*
 * Shows the inviting user's name and routes the yes and no buttons to the shared
 * InvitationManager's accept and decline calls.
 */
using UnityEngine;

public class InvitationPopupManager : MonoBehaviour {
    public UILabel invitationNameLabel;
    public UILabel invitationDescriptionLabel;

    public void showInvitationPopup(string userName) {
        invitationNameLabel.text = userName;
    }

    public void onYesButton() {
        InvitationManager.getInstance().acceptInvitation();
    }

    public void onNoButton() {
        InvitationManager.getInstance().declineInvitation();
    }
}
