// Stand-in for Android's android.view.ViewParent: what a view's getParent() returns.
package android.view;

public interface ViewParent {
}
